/*
 * Serializable outcome of an operation: a success flag followed by a message.
 */
using System.Runtime.Serialization;

namespace ENT
{
    [DataContract]
    public class ResultadoOperacao
    {
        [DataMember(Order = 0)]
        public bool Success { get; set; }

        [DataMember(Order = 1)]
        public string Message { get; set; }
    }
}
