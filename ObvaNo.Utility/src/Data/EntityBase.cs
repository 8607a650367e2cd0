using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ObvaNo.Data
{
    /// <summary>
    /// The base of the entities: their state, their row error and the change notification.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntityBase : INotifyPropertyChanged
    {
        [DataMember]
        public EntityState EntityState { get; set; }

        [DataMember]
        public bool HasErrors { get; set; }

        [DataMember]
        public string RowError { get; set; }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the state members of the given entity; derived entities copy their own fields.
        /// </summary>
        public virtual void SetValue(object sourceEntity)
        {
            EntityBase source = (EntityBase)sourceEntity;
            EntityState = source.EntityState;
            HasErrors = source.HasErrors;
            RowError = source.RowError;
        }

        protected void SendPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
