namespace MiddleTier.AjudaWCF {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseENT", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CategoriaAjuda))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubcategoriaAjuda))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoriaAjuda", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class CategoriaAjuda : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Util.TipoSistemaEnum TipoSistemaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubcategoriaAjuda", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class SubcategoriaAjuda : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoriaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoriaID {
            get {
                return this.CategoriaIDField;
            }
            set {
                if ((this.CategoriaIDField.Equals(value) != true)) {
                    this.CategoriaIDField = value;
                    this.RaisePropertyChanged("CategoriaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PDF {
            get {
                return this.PDFField;
            }
            set {
                if ((object.ReferenceEquals(this.PDFField, value) != true)) {
                    this.PDFField = value;
                    this.RaisePropertyChanged("PDF");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AjudaWCF.IAjuda")]
    public interface IAjuda {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAjuda/ListarCategorias", ReplyAction="http://tempuri.org/IAjuda/ListarCategoriasResponse")]
        MiddleTier.AjudaWCF.CategoriaAjuda[] ListarCategorias(MiddleTier.AjudaWCF.CategoriaAjuda entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAjuda/ListarCategorias", ReplyAction="http://tempuri.org/IAjuda/ListarCategoriasResponse")]
        System.Threading.Tasks.Task<MiddleTier.AjudaWCF.CategoriaAjuda[]> ListarCategoriasAsync(MiddleTier.AjudaWCF.CategoriaAjuda entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAjuda/ListarSubcategorias", ReplyAction="http://tempuri.org/IAjuda/ListarSubcategoriasResponse")]
        MiddleTier.AjudaWCF.SubcategoriaAjuda[] ListarSubcategorias(MiddleTier.AjudaWCF.SubcategoriaAjuda entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAjuda/ListarSubcategorias", ReplyAction="http://tempuri.org/IAjuda/ListarSubcategoriasResponse")]
        System.Threading.Tasks.Task<MiddleTier.AjudaWCF.SubcategoriaAjuda[]> ListarSubcategoriasAsync(MiddleTier.AjudaWCF.SubcategoriaAjuda entidade);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AjudaClient : System.ServiceModel.ClientBase<MiddleTier.AjudaWCF.IAjuda>, MiddleTier.AjudaWCF.IAjuda {
        
        public AjudaClient() {
        }
        
        public AjudaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AjudaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AjudaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AjudaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MiddleTier.AjudaWCF.CategoriaAjuda[] ListarCategorias(MiddleTier.AjudaWCF.CategoriaAjuda entidade) {
            return base.Channel.ListarCategorias(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.AjudaWCF.CategoriaAjuda[]> ListarCategoriasAsync(MiddleTier.AjudaWCF.CategoriaAjuda entidade) {
            return base.Channel.ListarCategoriasAsync(entidade);
        }
        
        public MiddleTier.AjudaWCF.SubcategoriaAjuda[] ListarSubcategorias(MiddleTier.AjudaWCF.SubcategoriaAjuda entidade) {
            return base.Channel.ListarSubcategorias(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.AjudaWCF.SubcategoriaAjuda[]> ListarSubcategoriasAsync(MiddleTier.AjudaWCF.SubcategoriaAjuda entidade) {
            return base.Channel.ListarSubcategoriasAsync(entidade);
        }
    }
}
