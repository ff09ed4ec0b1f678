/*
 * Product entity that belongs to a CategoriaProduto through CategoriaID and to a Login through
 * LoginID. Besides its reference, name, format, icon and download file, it carries the sheet and
 * label geometry that ArquivoEtiquetasModelo copies field by field and that ToProduto writes back.
 * The Categoria and Login navigations are data members too, so serializing a product also
 * serializes whatever those links have loaded.
 */
using ENT.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Util;

namespace ENT
{
    [Table("Produto")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class Produto : BaseENT, IKey
    {
        [DataMember]
        [DisplayName("Referência")]
        [Required(ErrorMessage = "É obrigatório informar a referência")]
        [MaxLength(50)]
        public string Referencia { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        [MaxLength(50)]
        public string Nome { get; set; }

        /// <summary>
        /// Non-nullable, so it always holds a value, 0 by default. When
        /// ArquivoEtiquetasModelo.ToProduto rebuilds this value, Adesiva becomes Carta and unknown
        /// numbers become Padrao.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o formato")]
        public FormatoProdutoEnum Formato { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a categoria")]
        [DisplayName("Categoria")]
        public int CategoriaID { get; set; }

        [DataMember]
        [ForeignKey("CategoriaID")]
        public virtual CategoriaProduto Categoria { get; set; }

        [DataMember]
        [DisplayName("Ícone")]
        public string Imagem { get; set; }

        /// <summary>
        /// Raw image bytes, kept apart from the Imagem string.
        /// </summary>
        [DataMember]
        public byte[] ImagemDesktop { get; set; }

        [DataMember]
        public string ArquivoDownload { get; set; }

        /// <summary>
        /// Non-nullable, so by Entity Framework convention the link to Login is required. ToProduto
        /// leaves it at 0.
        /// </summary>
        [DataMember]
        public int LoginID { get; set; }

        [DataMember]
        [ForeignKey("LoginID")]
        public virtual Login Login { get; set; }


        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// The sheet and label measures from here on carry no Range attribute, so validation
        /// accepts any decimal, including zero.
        /// </summary>
        [DataMember]
        [DisplayName("Comprimento da Folha")]
        public Decimal FolhaComprimento { get; set; }

        [DataMember]
        [DisplayName("Altura da Folha")]
        public Decimal FolhaAltura { get; set; }

        [DataMember]
        [DisplayName("Margem Direita da Folha")]
        public Decimal FolhaMargemDireita { get; set; }

        [DataMember]
        [DisplayName("Margem Esquerda da Folha")]
        public Decimal FolhaMargemEsquerda { get; set; }

        [DataMember]
        [DisplayName("Margem Superior da Folha")]
        public Decimal FolhaMargemSuperior { get; set; }

        [DataMember]
        [DisplayName("Margem Inferior da Folha")]
        public Decimal FolhaMargemInferior { get; set; }
        
        [DataMember]
        [DisplayName("Quantidadede Colunas na Folha")]
        public int FolhaQuantidadeColunas { get; set; }

        [DataMember]
        [DisplayName("Quantidade de Linhas na Folha")]
        public int FolhaQuantidadeLinhas { get; set; }

        [DataMember]
        [DisplayName("Comprimento da Etiqueta")]
        public Decimal EtiquetaComprimento { get; set; }

        [DataMember]
        [DisplayName("Altura da Etiqueta")]
        public Decimal EtiquetaAltura { get; set; }

        [DataMember]
        [DisplayName("Distância Entre as Colunas")]
        public Decimal EtiquetaDistanciaEntreColunas { get; set; }

        [DataMember]
        [DisplayName("Distância Entre as Linhas")]
        public Decimal EtiquetaDistanciaEntreLinhas { get; set; }
    }
}
