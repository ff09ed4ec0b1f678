/*
 * Template offered under one CategoriaTemplate for one system type. It has an optional
 * availability window, an image held both as a string and as bytes, and a download file, and
 * ToString returns the name. Products reach templates through Produto_Template rows.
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
    [Table("Template")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class Template : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a categoria")]
        public int CategoriaID { get; set; }

        /// <summary>
        /// Resolved from CategoriaID and listed back in CategoriaTemplate.Templates.
        /// </summary>
        [ForeignKey("CategoriaID")]
        public virtual CategoriaTemplate Categoria { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        [MaxLength(100)]
        public string Nome { get; set; }

        /// <summary>
        /// Either end of the window may be null, and DataDisponivelFim holds its closing date.
        /// </summary>
        [DataMember]
        [DisplayName("Disponível desde")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataDisponivelIni { get; set; }

        [DataMember]
        [DisplayName("Disponível até")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataDisponivelFim { get; set; }

        [DataMember]
        public string Imagem { get; set; }

        [DataMember]
        public byte[] ImagemDesktop { get; set; }

        [DataMember]
        public string ArquivoDownload { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o tipo de sistema")]
        public TipoSistemaEnum TipoSistema { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
