/*
 * Template category whose required description, at most 50 characters, is also what ToString
 * returns. Template rows point to it through CategoriaID, and those rows appear in Templates.
 */
using ENT.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    [Table("CategoriaTemplate")]
    [DataContract]
    [DefaultProperty("Descricao")]
    public class CategoriaTemplate : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a descrição")]
        [MaxLength(50)]
        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        public virtual ICollection<Template> Templates { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
