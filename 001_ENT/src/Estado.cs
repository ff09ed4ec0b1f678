/*
 * State with an abbreviation of at most two characters and a name. It owns the cities that
 * reference it through Cidade.EstadoID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using ENT.Interfaces;

namespace ENT
{
    /// <summary>
    /// Entidade que identifica um Estado
    /// </summary>
    [Table("Estado")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class Estado : BaseENT, IKey
    {
        /// <summary>
        /// Neither Sigla nor Nome carries Required, so both may be null, and ToString then returns
        /// null.
        /// </summary>
        [DataMember]
        [MaxLength(2)]
        public string Sigla { get; set; }

        [DataMember]
        [MaxLength(100)]
        public string Nome { get; set; }

        public virtual ICollection<Cidade> Cidades { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
