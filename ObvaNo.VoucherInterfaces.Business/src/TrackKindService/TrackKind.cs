/*
 * The track kind contract and a WCF client for it, shaped like Currency and CurrencyClient but
 * offering just list, update, batch update and delete.
 */
namespace ObvaNo.VoucherInterfaces.Business.TrackKindService {
    using System.Runtime.Serialization;
    
    [System.Serializable()]
    [DataContract(Name="TrackKind", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Accounting.DataModel")]
    public class TrackKind : ObvaNo.Data.EntityBase {
        
        [DataMember()]
        public System.Nullable<int> ID { get; set; }
        
        [DataMember()]
        public int Code { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TrackKindClient : System.ServiceModel.ClientBase<ITrackKind>, ITrackKind {
        
        /// <summary>
        /// Takes the endpoint configured for ITrackKind in the application's configuration file.
        /// </summary>
        public TrackKindClient() {
        }
        
        public System.Collections.Generic.List<TrackKind> GetList() {
            return base.Channel.GetList();
        }
        
        public void Update(ref TrackKind entity) {
            base.Channel.Update(ref entity);
        }
        
        /// <summary>
        /// The whole list is sent, and the list returned in the reply replaces the caller's list.
        /// </summary>
        public void UpdateBatch(ref System.Collections.Generic.List<TrackKind> updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
    }
}
