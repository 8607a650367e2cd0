/*
 * The currency contract and a WCF client for it. Currency has the same shape and base as Branch.
 * CurrencyClient keeps no state of its own and hands each call to the channel that ClientBase
 * builds for ICurrency.
 */
namespace ObvaNo.VoucherInterfaces.Business.CurrencyService {
    using System.Runtime.Serialization;
    
    [System.Serializable()]
    [DataContract(Name="Currency", Namespace="http://schemas.datacontract.org/2004/07/ObvaNo.Common.DataModel")]
    public class Currency : ObvaNo.Data.EntityBase {
        
        [DataMember()]
        public System.Nullable<int> ID { get; set; }
        
        [DataMember()]
        public int Code { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CurrencyClient : System.ServiceModel.ClientBase<ICurrency>, ICurrency {
        
        /// <summary>
        /// With no arguments, ClientBase takes the endpoint configured for ICurrency in the
        /// application's configuration file.
        /// </summary>
        public CurrencyClient() {
        }
        
        public System.Collections.Generic.List<Currency> GetList() {
            return base.Channel.GetList();
        }
        
        /// <summary>
        /// A ref parameter also travels back in the reply, so after the call the caller's variable
        /// holds the entity as the service returned it.
        /// </summary>
        public void Update(ref Currency entity) {
            base.Channel.Update(ref entity);
        }
        
        public void UpdateBatch(ref System.Collections.Generic.List<Currency> updateList) {
            base.Channel.UpdateBatch(ref updateList);
        }
        
        public void Delete(int id) {
            base.Channel.Delete(id);
        }
        
        public Currency GetByID(int id) {
            return base.Channel.GetByID(id);
        }
        
        public Currency GetByCode(int code) {
            return base.Channel.GetByCode(code);
        }
        
        public System.Collections.Generic.List<Currency> GetByTitle(string title) {
            return base.Channel.GetByTitle(title);
        }
        
        public System.Collections.Generic.List<Currency> GetByLatinTitle(string latinTitle) {
            return base.Channel.GetByLatinTitle(latinTitle);
        }
    }
}
