/*
 * Presentation screen with a name, a display duration and a required validity period. Its image is
 * kept both as a string and as bytes, and ToString returns the name.
 */
using ENT.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    [Table("TelaApresentacao")]
    [DataContract]
    [DefaultProperty("Nome")]
    public class TelaApresentacao : BaseENT, IKey
    {
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        [MaxLength(50)]
        public string Nome { get; set; }

        /// <summary>
        /// Range 3 to 255 on a byte: values 0, 1 and 2 fail validation, and 255 is the largest
        /// value the type can hold.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar a duração")]
        [DisplayName("Duração")]
        [Range(3, 255)]
        public byte Duracao { get; set; }

        /// <summary>
        /// Nullable together with Required, so a missing date fails validation instead of
        /// defaulting to DateTime.MinValue. FimVigencia below follows the same pattern.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o início da vigência")]
        [DisplayName("Início da Vigência")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? InicioVigencia { get; set; }

        [DataMember]
        [Required(ErrorMessage = "É obrigatório informar o fim da vigência")]
        [DisplayName("Fim da Vigência")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? FimVigencia { get; set; }

        [DataMember]
        public string Imagem { get; set; }

        [DataMember]
        public byte[] ImagemDesktop { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
