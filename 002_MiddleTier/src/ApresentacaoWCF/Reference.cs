namespace MiddleTier.ApresentacaoWCF {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseENT", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TelaApresentacao))]
    public class BaseENT : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AtivoField;
        
        private System.DateTime DataCadastroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUltimaAlteracaoField;
        
        private int IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Ativo {
            get {
                return this.AtivoField;
            }
            set {
                if ((this.AtivoField.Equals(value) != true)) {
                    this.AtivoField = value;
                    this.RaisePropertyChanged("Ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DataCadastro {
            get {
                return this.DataCadastroField;
            }
            set {
                if ((this.DataCadastroField.Equals(value) != true)) {
                    this.DataCadastroField = value;
                    this.RaisePropertyChanged("DataCadastro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataUltimaAlteracao {
            get {
                return this.DataUltimaAlteracaoField;
            }
            set {
                if ((this.DataUltimaAlteracaoField.Equals(value) != true)) {
                    this.DataUltimaAlteracaoField = value;
                    this.RaisePropertyChanged("DataUltimaAlteracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TelaApresentacao", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class TelaApresentacao : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DuracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InicioVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FimVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImagemDesktopField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Duracao {
            get {
                return this.DuracaoField;
            }
            set {
                if ((this.DuracaoField.Equals(value) != true)) {
                    this.DuracaoField = value;
                    this.RaisePropertyChanged("Duracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InicioVigencia {
            get {
                return this.InicioVigenciaField;
            }
            set {
                if ((this.InicioVigenciaField.Equals(value) != true)) {
                    this.InicioVigenciaField = value;
                    this.RaisePropertyChanged("InicioVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FimVigencia {
            get {
                return this.FimVigenciaField;
            }
            set {
                if ((this.FimVigenciaField.Equals(value) != true)) {
                    this.FimVigenciaField = value;
                    this.RaisePropertyChanged("FimVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Imagem {
            get {
                return this.ImagemField;
            }
            set {
                if ((object.ReferenceEquals(this.ImagemField, value) != true)) {
                    this.ImagemField = value;
                    this.RaisePropertyChanged("Imagem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImagemDesktop {
            get {
                return this.ImagemDesktopField;
            }
            set {
                if ((object.ReferenceEquals(this.ImagemDesktopField, value) != true)) {
                    this.ImagemDesktopField = value;
                    this.RaisePropertyChanged("ImagemDesktop");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoAtualizacao", Namespace="http://schemas.datacontract.org/2004/07/BLL")]
    public enum TipoAtualizacao : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inclusao = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alteracao = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ApresentacaoWCF.IApresentacao")]
    public interface IApresentacao {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApresentacao/ListarAtualizacoes", ReplyAction="http://tempuri.org/IApresentacao/ListarAtualizacoesResponse")]
        MiddleTier.ApresentacaoWCF.TelaApresentacao[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ApresentacaoWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApresentacao/ListarAtualizacoes", ReplyAction="http://tempuri.org/IApresentacao/ListarAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.ApresentacaoWCF.TelaApresentacao[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ApresentacaoWCF.TipoAtualizacao Tipo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ApresentacaoClient : System.ServiceModel.ClientBase<MiddleTier.ApresentacaoWCF.IApresentacao>, MiddleTier.ApresentacaoWCF.IApresentacao {
        
        public ApresentacaoClient() {
        }
        
        public ApresentacaoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ApresentacaoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApresentacaoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApresentacaoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MiddleTier.ApresentacaoWCF.TelaApresentacao[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ApresentacaoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.ApresentacaoWCF.TelaApresentacao[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ApresentacaoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarAtualizacoesAsync(Ativo, dataUltAtualizacao, Tipo);
        }
    }
}
