/*
 * Help category for one system type. It is the parent of the SubcategoriaAjuda rows that point to
 * it through their CategoriaID, and ToString shows its description.
 */
using ENT.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Util;

namespace ENT
{
    [Table("CategoriaAjuda")]
    [DataContract]
    [DefaultProperty("Descricao")]
    public class CategoriaAjuda : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a descrição")]
        [MaxLength(50)]
        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        /// <summary>
        /// Navigation to the subcategories whose CategoriaID equals this ID. It is virtual so
        /// Entity Framework can load it lazily.
        /// </summary>
        public virtual ICollection<SubcategoriaAjuda> Subcategorias { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o tipo de sistema")]
        public TipoSistemaEnum TipoSistema { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
