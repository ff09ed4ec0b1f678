/*
 * Saved label owned by one Login through the required LoginID. It holds its content as a string
 * and records the system type it belongs to.
 */
using ENT.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Util;

namespace ENT
{
    [Table("Etiqueta")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class Etiqueta : BaseENT, IKey
    {
        [DataMember]
        [MaxLength(100)]
        public string Nome { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o login")]
        [DisplayName("Login")]
        public int LoginID { get; set; }

        [ForeignKey("LoginID")]
        public virtual Login Login { get; set; }

        /// <summary>
        /// Has no MaxLength, unlike Nome, so validation does not limit its length.
        /// </summary>
        [DataMember]
        public string Conteudo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o tipo de sistema")]
        public TipoSistemaEnum TipoSistema { get; set; }
    }
}
