using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    /// <summary>
    /// Entidade base. Apresenta os campos padrões que obrigatoriamente devem estar
    /// presentes nas demais entidades.
    /// </summary>
    [DataContract]
    public class BaseENT
    {
        /// <summary>
        /// Entidade base. Apresenta os campos padrões que obrigatoriamente devem estar
        /// presentes nas demais entidades.
        /// </summary>
        public BaseENT()
        {
            //Por padrão, todos os registros são sempre inseridos como Ativos
            Ativo = true;
        }

        /// <summary>
        /// The database assigns the value on insert, so a new entity has ID 0 until it is saved.
        /// This property satisfies IKey for every subclass.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Non-nullable, so if never assigned it stays DateTime.MinValue. Every member here uses
        /// Order 0, so the serializer orders these members alphabetically.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        [Browsable(false)]
        [DisplayName("Data de Cadastro")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// Null until the record is first changed.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        [Browsable(false)]
        [DisplayName("Data da Última Alteração")]
        [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
        public DateTime? DataUltimaAlteracao { get; set; }

        [DataMember(Order = 0, IsRequired = true)]
        public bool Ativo { get; set; }
    }
}
