using System;
using System.Runtime.Serialization;

namespace ObvaNo.Utility
{
    /// <summary>
    /// The answer of a service call that can be refused: null, or no ErrorMessage, means success.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GenericResponse
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
