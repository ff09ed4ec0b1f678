namespace MiddleTier.EtiquetaWCF {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseENT", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Etiqueta))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Etiqueta", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class Etiqueta : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConteudoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LoginIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Util.TipoSistemaEnum TipoSistemaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conteudo {
            get {
                return this.ConteudoField;
            }
            set {
                if ((object.ReferenceEquals(this.ConteudoField, value) != true)) {
                    this.ConteudoField = value;
                    this.RaisePropertyChanged("Conteudo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoginID {
            get {
                return this.LoginIDField;
            }
            set {
                if ((this.LoginIDField.Equals(value) != true)) {
                    this.LoginIDField = value;
                    this.RaisePropertyChanged("LoginID");
                }
            }
        }
        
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
        public Util.TipoSistemaEnum TipoSistema {
            get {
                return this.TipoSistemaField;
            }
            set {
                if ((this.TipoSistemaField.Equals(value) != true)) {
                    this.TipoSistemaField = value;
                    this.RaisePropertyChanged("TipoSistema");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EtiquetaClient : System.ServiceModel.ClientBase<MiddleTier.EtiquetaWCF.IEtiqueta>, MiddleTier.EtiquetaWCF.IEtiqueta {
        
        public EtiquetaClient() {
        }
        
        public EtiquetaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EtiquetaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EtiquetaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EtiquetaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MiddleTier.EtiquetaWCF.Etiqueta SalvarEtiqueta(MiddleTier.EtiquetaWCF.Etiqueta entidade) {
            return base.Channel.SalvarEtiqueta(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> SalvarEtiquetaAsync(MiddleTier.EtiquetaWCF.Etiqueta entidade) {
            return base.Channel.SalvarEtiquetaAsync(entidade);
        }
        
        public MiddleTier.EtiquetaWCF.Etiqueta SalvarNovaEtiqueta(int id, string Conteudo) {
            return base.Channel.SalvarNovaEtiqueta(id, Conteudo);
        }

        public System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> SalvarNovaEtiquetaAsync(int id, string Conteudo) {
            return base.Channel.SalvarNovaEtiquetaAsync(id, Conteudo);
        }
        
        public MiddleTier.EtiquetaWCF.Etiqueta ObterEtiqueta(int ID) {
            return base.Channel.ObterEtiqueta(ID);
        }

        public System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> ObterEtiquetaAsync(int ID) {
            return base.Channel.ObterEtiquetaAsync(ID);
        }
        
        public MiddleTier.EtiquetaWCF.Etiqueta[] ListarEtiquetas(MiddleTier.EtiquetaWCF.Etiqueta entidade) {
            return base.Channel.ListarEtiquetas(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta[]> ListarEtiquetasAsync(MiddleTier.EtiquetaWCF.Etiqueta entidade) {
            return base.Channel.ListarEtiquetasAsync(entidade);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EtiquetaWCF.IEtiqueta")]
    public interface IEtiqueta {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/SalvarEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/SalvarEtiquetaResponse")]
        MiddleTier.EtiquetaWCF.Etiqueta SalvarEtiqueta(MiddleTier.EtiquetaWCF.Etiqueta entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/SalvarEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/SalvarEtiquetaResponse")]
        System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> SalvarEtiquetaAsync(MiddleTier.EtiquetaWCF.Etiqueta entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/SalvarNovaEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/SalvarNovaEtiquetaResponse")]
        MiddleTier.EtiquetaWCF.Etiqueta SalvarNovaEtiqueta(int id, string Conteudo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/SalvarNovaEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/SalvarNovaEtiquetaResponse")]
        System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> SalvarNovaEtiquetaAsync(int id, string Conteudo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/ObterEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/ObterEtiquetaResponse")]
        MiddleTier.EtiquetaWCF.Etiqueta ObterEtiqueta(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/ObterEtiqueta", ReplyAction="http://tempuri.org/IEtiqueta/ObterEtiquetaResponse")]
        System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta> ObterEtiquetaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/ListarEtiquetas", ReplyAction="http://tempuri.org/IEtiqueta/ListarEtiquetasResponse")]
        MiddleTier.EtiquetaWCF.Etiqueta[] ListarEtiquetas(MiddleTier.EtiquetaWCF.Etiqueta entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEtiqueta/ListarEtiquetas", ReplyAction="http://tempuri.org/IEtiqueta/ListarEtiquetasResponse")]
        System.Threading.Tasks.Task<MiddleTier.EtiquetaWCF.Etiqueta[]> ListarEtiquetasAsync(MiddleTier.EtiquetaWCF.Etiqueta entidade);
    }
}
