/*
 * Link row that pairs one Produto with one Template, both required, so a product can list many
 * templates and a template can serve many products. It has its own ID from BaseENT.
 */
using ENT.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    [Table("Produto_Template")]
    [DataContract]
    public class Produto_Template : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o produto")]
        public int ProdutoID { get; set; }

        [ForeignKey("ProdutoID")]
        public virtual Produto Produto { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o template")]
        public int TemplateID { get; set; }

        [ForeignKey("TemplateID")]
        public virtual Template Template { get; set; }
    }
}
