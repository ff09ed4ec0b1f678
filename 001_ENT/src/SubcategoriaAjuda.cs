/*
 * Help subcategory under one CategoriaAjuda, chosen through the required CategoriaID. The PDF
 * column refers to its help text.
 */
using ENT.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    [Table("SubcategoriaAjuda")]
    [DataContract]
    [DefaultProperty("Descricao")]
    public class SubcategoriaAjuda : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a descrição")]
        [MaxLength(50)]
        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a categoria")]
        [DisplayName("Categoria")]
        public int CategoriaID { get; set; }

        /// <summary>
        /// Persisted value. ArquivoPDF below has the same display name but is NotMapped, so Entity
        /// Framework does not store it. It also lacks DataMember, so data-contract serialization
        /// leaves it out.
        /// </summary>
        [DataMember]
        [DisplayName("Texto de Ajuda")]
        public string PDF { get; set; }

        [NotMapped]
        [DisplayName("Texto de Ajuda")]
        public string ArquivoPDF { get; set; }

        [ForeignKey("CategoriaID")]
        public virtual CategoriaAjuda Categoria { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
