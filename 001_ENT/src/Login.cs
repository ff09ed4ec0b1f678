/*
 * Profile of a system user, linked by AspNetUserID to an Identity account and optionally to a
 * Cidade. The DataMember Order values fix the order in which the fields are serialized. Gestor is
 * stored as a nullable flag, and EhGestor exposes it as a plain bool.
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
    [DataContract]
    [Table("Login")]
    [DefaultProperty("Nome")]
    public class Login : BaseENT, IKey
    {
        [DataMember(Order = 0, IsRequired = true)]
        [MaxLength(70)]
        [Required(ErrorMessage = "É obrigatório informar o nome")]
        public string Nome { get; set; }

        [DataMember(Order = 1, IsRequired = true)]
        [DisplayName("Data de Nascimento")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? Nascimento { get; set; }

        [DataMember(Order = 2, IsRequired = true)]
        public SexoEnum Sexo { get; set; }

        [DataMember(Order = 3, IsRequired = false)]
        [MaxLength(100)]
        public string Endereco { get; set; }

        [DataMember(Order = 4, IsRequired = false)]
        [MaxLength(40)]
        public string Bairro { get; set; }

        /// <summary>
        /// Nullable, so a login may have no city, even though the data contract requires the member
        /// to be present when serialized.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        public int? CidadeID { get; set; }

        [ForeignKey("CidadeID")]
        public virtual Cidade Cidade { get; set; }

        /// <summary>
        /// Validation matches the whole value, so 12345-678 and 12345678 pass while 1234-5678
        /// fails. MaxLength 9 leaves room for the hyphen.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [MaxLength(9, ErrorMessage = "CEP deve ter 8 números")]
        [RegularExpression("^[0-9]{5}-[0-9]{3}|[0-9]{8}$", ErrorMessage = "Digite somente os 8 dígitos que compõem o CEP")]
        public string CEP { get; set; }

        [DataMember(Order = 7, IsRequired = true)]
        public TipoUsoEnum Uso { get; set; }

        [DataMember(Order = 8, IsRequired = false)]
        [DisplayName("Data da Última Alteração da Senha")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataAlteracaoSenha { get; set; }

        /// <summary>
        /// Holds the string key of the AspNetUsers row this profile belongs to.
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        public string AspNetUserID { get; set; }

        [ForeignKey("AspNetUserID")]
        public virtual AspNetUsers AspNetUser { get; set; }

        [DataMember(Order = 10, IsRequired = false)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataAtualizacaoTemplate { get; set; }

        [DataMember(Order = 11, IsRequired = false)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataAtualizacaoProduto { get; set; }

        [DataMember(Order = 12, IsRequired = false)]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataAtualizacaoApresentacao { get; set; }

        /// <summary>
        /// Stored column that may be null; EhGestor reads null as false.
        /// </summary>
        public Boolean? Gestor { get; set; }

        [NotMapped]
        [DisplayName("Gestor")]
        public Boolean EhGestor { 
            // Convert.ToBoolean returns false for a null Gestor, so rows without a value read as
            // false.
            get
            {
                return Convert.ToBoolean(Gestor);
            }
            // Every write stores a non-null value, so after any set Gestor is no longer null.
            set { Gestor = value; } }

        public override string ToString()
        {
            return Nome;
        }
    }
}
