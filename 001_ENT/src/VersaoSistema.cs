using ENT.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ENT
{
    /// <summary>
    /// Entidade que identifica Versão do Sistema
    /// </summary>
    [Table("VersaoSistema")]
    [DataContract]
    [DefaultProperty("Numero")]
    public class VersaoSistema : BaseENT, IKey
    {
        /// <summary>
        ///  Número da versão do sistema
        /// </summary>
        [DataMember]
        public string Numero { get; set; }

        /// <summary>
        ///  Caminho da pasta onde se encontra a versão do sistema
        /// </summary>
        [DataMember]
        public string Caminho { get; set; }

        /// <summary>
        /// Numero is optional, so this can return null.
        /// </summary>
        public override string ToString()
        {
            return Numero;
        }
    }
}
