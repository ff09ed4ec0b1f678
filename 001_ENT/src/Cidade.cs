/*
 * City row tied to exactly one Estado by the required EstadoID; its required name, at most 100
 * characters, is what ToString returns.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using ENT.Interfaces;

namespace ENT
{
    /// <summary>
    /// Entidade que identifica uma Cidade
    /// </summary>
    [Table("Cidade")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class Cidade : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o estado")]
        public int EstadoID { get; set; }

        /// <summary>
        /// Resolved from EstadoID. Estado.Cidades is the other side of this link.
        /// </summary>
        [ForeignKey("EstadoID")]
        public virtual Estado Estado { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        [MaxLength(100)]
        public string Nome { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
