/*
 * Product category keyed by ID, with a required name that ToString returns and an optional
 * description, availability date and icon. Produto rows reference it through CategoriaID.
 */
using ENT.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    [Table("CategoriaProduto")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class CategoriaProduto : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        [MaxLength(50)]
        public string Nome { get; set; }

        [DataMember]
        [MaxLength(50)]
        [DisplayName("Descrição")]
        public string Descricao { get; set; }

        /// <summary>
        /// Optional: null means no date was set, and a set value is shown as a short date.
        /// </summary>
        [DataMember]
        [DisplayName("Disponível a partir de")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataDisponivel { get; set; }

        [DataMember]
        [DisplayName("Ícone")]
        public string Icone { get; set; }

        /// <summary>
        /// Inverse of Produto.Categoria, filled with the products whose CategoriaID matches this
        /// ID.
        /// </summary>
        public virtual ICollection<Produto> Produtos { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
