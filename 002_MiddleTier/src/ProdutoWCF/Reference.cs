namespace MiddleTier.ProdutoWCF {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseENT", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Produto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Login))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CategoriaProduto))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Produto", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class Produto : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArquivoDownloadField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CategoriaProduto CategoriaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoriaIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EtiquetaAlturaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EtiquetaComprimentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EtiquetaDistanciaEntreColunasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EtiquetaDistanciaEntreLinhasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaAlturaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaComprimentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaMargemDireitaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaMargemEsquerdaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaMargemInferiorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FolhaMargemSuperiorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FolhaQuantidadeColunasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FolhaQuantidadeLinhasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Util.FormatoProdutoEnum FormatoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImagemField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImagemDesktopField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Login LoginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LoginIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenciaField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArquivoDownload {
            get {
                return this.ArquivoDownloadField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoDownloadField, value) != true)) {
                    this.ArquivoDownloadField = value;
                    this.RaisePropertyChanged("ArquivoDownload");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategoriaProduto Categoria {
            get {
                return this.CategoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoriaField, value) != true)) {
                    this.CategoriaField = value;
                    this.RaisePropertyChanged("Categoria");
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
        public decimal EtiquetaAltura {
            get {
                return this.EtiquetaAlturaField;
            }
            set {
                if ((this.EtiquetaAlturaField.Equals(value) != true)) {
                    this.EtiquetaAlturaField = value;
                    this.RaisePropertyChanged("EtiquetaAltura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EtiquetaComprimento {
            get {
                return this.EtiquetaComprimentoField;
            }
            set {
                if ((this.EtiquetaComprimentoField.Equals(value) != true)) {
                    this.EtiquetaComprimentoField = value;
                    this.RaisePropertyChanged("EtiquetaComprimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EtiquetaDistanciaEntreColunas {
            get {
                return this.EtiquetaDistanciaEntreColunasField;
            }
            set {
                if ((this.EtiquetaDistanciaEntreColunasField.Equals(value) != true)) {
                    this.EtiquetaDistanciaEntreColunasField = value;
                    this.RaisePropertyChanged("EtiquetaDistanciaEntreColunas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EtiquetaDistanciaEntreLinhas {
            get {
                return this.EtiquetaDistanciaEntreLinhasField;
            }
            set {
                if ((this.EtiquetaDistanciaEntreLinhasField.Equals(value) != true)) {
                    this.EtiquetaDistanciaEntreLinhasField = value;
                    this.RaisePropertyChanged("EtiquetaDistanciaEntreLinhas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaAltura {
            get {
                return this.FolhaAlturaField;
            }
            set {
                if ((this.FolhaAlturaField.Equals(value) != true)) {
                    this.FolhaAlturaField = value;
                    this.RaisePropertyChanged("FolhaAltura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaComprimento {
            get {
                return this.FolhaComprimentoField;
            }
            set {
                if ((this.FolhaComprimentoField.Equals(value) != true)) {
                    this.FolhaComprimentoField = value;
                    this.RaisePropertyChanged("FolhaComprimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaMargemDireita {
            get {
                return this.FolhaMargemDireitaField;
            }
            set {
                if ((this.FolhaMargemDireitaField.Equals(value) != true)) {
                    this.FolhaMargemDireitaField = value;
                    this.RaisePropertyChanged("FolhaMargemDireita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaMargemEsquerda {
            get {
                return this.FolhaMargemEsquerdaField;
            }
            set {
                if ((this.FolhaMargemEsquerdaField.Equals(value) != true)) {
                    this.FolhaMargemEsquerdaField = value;
                    this.RaisePropertyChanged("FolhaMargemEsquerda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaMargemInferior {
            get {
                return this.FolhaMargemInferiorField;
            }
            set {
                if ((this.FolhaMargemInferiorField.Equals(value) != true)) {
                    this.FolhaMargemInferiorField = value;
                    this.RaisePropertyChanged("FolhaMargemInferior");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FolhaMargemSuperior {
            get {
                return this.FolhaMargemSuperiorField;
            }
            set {
                if ((this.FolhaMargemSuperiorField.Equals(value) != true)) {
                    this.FolhaMargemSuperiorField = value;
                    this.RaisePropertyChanged("FolhaMargemSuperior");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FolhaQuantidadeColunas {
            get {
                return this.FolhaQuantidadeColunasField;
            }
            set {
                if ((this.FolhaQuantidadeColunasField.Equals(value) != true)) {
                    this.FolhaQuantidadeColunasField = value;
                    this.RaisePropertyChanged("FolhaQuantidadeColunas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FolhaQuantidadeLinhas {
            get {
                return this.FolhaQuantidadeLinhasField;
            }
            set {
                if ((this.FolhaQuantidadeLinhasField.Equals(value) != true)) {
                    this.FolhaQuantidadeLinhasField = value;
                    this.RaisePropertyChanged("FolhaQuantidadeLinhas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Util.FormatoProdutoEnum Formato {
            get {
                return this.FormatoField;
            }
            set {
                if ((this.FormatoField.Equals(value) != true)) {
                    this.FormatoField = value;
                    this.RaisePropertyChanged("Formato");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Login Login {
            get {
                return this.LoginField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginField, value) != true)) {
                    this.LoginField = value;
                    this.RaisePropertyChanged("Login");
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
        public string Referencia {
            get {
                return this.ReferenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenciaField, value) != true)) {
                    this.ReferenciaField = value;
                    this.RaisePropertyChanged("Referencia");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Login", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class Login : BaseENT {
        
        private string NomeField;
        
        private System.Nullable<System.DateTime> NascimentoField;
        
        private Util.SexoEnum SexoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        private System.Nullable<int> CidadeIDField;
        
        private string CEPField;
        
        private Util.TipoUsoEnum UsoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAlteracaoSenhaField;
        
        private string AspNetUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAtualizacaoTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAtualizacaoProdutoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAtualizacaoApresentacaoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<System.DateTime> Nascimento {
            get {
                return this.NascimentoField;
            }
            set {
                if ((this.NascimentoField.Equals(value) != true)) {
                    this.NascimentoField = value;
                    this.RaisePropertyChanged("Nascimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public Util.SexoEnum Sexo {
            get {
                return this.SexoField;
            }
            set {
                if ((this.SexoField.Equals(value) != true)) {
                    this.SexoField = value;
                    this.RaisePropertyChanged("Sexo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Endereco {
            get {
                return this.EnderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.EnderecoField, value) != true)) {
                    this.EnderecoField = value;
                    this.RaisePropertyChanged("Endereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Bairro {
            get {
                return this.BairroField;
            }
            set {
                if ((object.ReferenceEquals(this.BairroField, value) != true)) {
                    this.BairroField = value;
                    this.RaisePropertyChanged("Bairro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Nullable<int> CidadeID {
            get {
                return this.CidadeIDField;
            }
            set {
                if ((this.CidadeIDField.Equals(value) != true)) {
                    this.CidadeIDField = value;
                    this.RaisePropertyChanged("CidadeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public string CEP {
            get {
                return this.CEPField;
            }
            set {
                if ((object.ReferenceEquals(this.CEPField, value) != true)) {
                    this.CEPField = value;
                    this.RaisePropertyChanged("CEP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public Util.TipoUsoEnum Uso {
            get {
                return this.UsoField;
            }
            set {
                if ((this.UsoField.Equals(value) != true)) {
                    this.UsoField = value;
                    this.RaisePropertyChanged("Uso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<System.DateTime> DataAlteracaoSenha {
            get {
                return this.DataAlteracaoSenhaField;
            }
            set {
                if ((this.DataAlteracaoSenhaField.Equals(value) != true)) {
                    this.DataAlteracaoSenhaField = value;
                    this.RaisePropertyChanged("DataAlteracaoSenha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string AspNetUserID {
            get {
                return this.AspNetUserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.AspNetUserIDField, value) != true)) {
                    this.AspNetUserIDField = value;
                    this.RaisePropertyChanged("AspNetUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<System.DateTime> DataAtualizacaoTemplate {
            get {
                return this.DataAtualizacaoTemplateField;
            }
            set {
                if ((this.DataAtualizacaoTemplateField.Equals(value) != true)) {
                    this.DataAtualizacaoTemplateField = value;
                    this.RaisePropertyChanged("DataAtualizacaoTemplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<System.DateTime> DataAtualizacaoProduto {
            get {
                return this.DataAtualizacaoProdutoField;
            }
            set {
                if ((this.DataAtualizacaoProdutoField.Equals(value) != true)) {
                    this.DataAtualizacaoProdutoField = value;
                    this.RaisePropertyChanged("DataAtualizacaoProduto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<System.DateTime> DataAtualizacaoApresentacao {
            get {
                return this.DataAtualizacaoApresentacaoField;
            }
            set {
                if ((this.DataAtualizacaoApresentacaoField.Equals(value) != true)) {
                    this.DataAtualizacaoApresentacaoField = value;
                    this.RaisePropertyChanged("DataAtualizacaoApresentacao");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoriaProduto", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class CategoriaProduto : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDisponivelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IconeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDisponivel {
            get {
                return this.DataDisponivelField;
            }
            set {
                if ((this.DataDisponivelField.Equals(value) != true)) {
                    this.DataDisponivelField = value;
                    this.RaisePropertyChanged("DataDisponivel");
                }
            }
        }
        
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
        public string Icone {
            get {
                return this.IconeField;
            }
            set {
                if ((object.ReferenceEquals(this.IconeField, value) != true)) {
                    this.IconeField = value;
                    this.RaisePropertyChanged("Icone");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProdutoClient : System.ServiceModel.ClientBase<MiddleTier.ProdutoWCF.IProduto>, MiddleTier.ProdutoWCF.IProduto {
        
        public ProdutoClient() {
        }
        
        public ProdutoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProdutoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProdutoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProdutoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MiddleTier.ProdutoWCF.CategoriaProduto SalvarCategoria(MiddleTier.ProdutoWCF.CategoriaProduto entidade) {
            return base.Channel.SalvarCategoria(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto> SalvarCategoriaAsync(MiddleTier.ProdutoWCF.CategoriaProduto entidade) {
            return base.Channel.SalvarCategoriaAsync(entidade);
        }
        
        public MiddleTier.ProdutoWCF.CategoriaProduto ObterCategoria(int ID) {
            return base.Channel.ObterCategoria(ID);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto> ObterCategoriaAsync(int ID) {
            return base.Channel.ObterCategoriaAsync(ID);
        }
        
        public MiddleTier.ProdutoWCF.CategoriaProduto[] ListarCategorias(MiddleTier.ProdutoWCF.CategoriaProduto entidade) {
            return base.Channel.ListarCategorias(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto[]> ListarCategoriasAsync(MiddleTier.ProdutoWCF.CategoriaProduto entidade) {
            return base.Channel.ListarCategoriasAsync(entidade);
        }
        
        public MiddleTier.ProdutoWCF.CategoriaProduto[] ListarCategoriasAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarCategoriasAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto[]> ListarCategoriasAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarCategoriasAtualizacoesAsync(Ativo, dataUltAtualizacao, Tipo);
        }
        
        public System.IO.Stream ObterImagemProduto(int IdProduto) {
            return base.Channel.ObterImagemProduto(IdProduto);
        }

        public System.Threading.Tasks.Task<System.IO.Stream> ObterImagemProdutoAsync(int IdProduto) {
            return base.Channel.ObterImagemProdutoAsync(IdProduto);
        }
        
        public int[] VerificarIdsExcluidos(string IdsLocal) {
            return base.Channel.VerificarIdsExcluidos(IdsLocal);
        }

        public System.Threading.Tasks.Task<int[]> VerificarIdsExcluidosAsync(string IdsLocal) {
            return base.Channel.VerificarIdsExcluidosAsync(IdsLocal);
        }
        
        public void ExcluirCategoria(int ID) {
            base.Channel.ExcluirCategoria(ID);
        }

        public System.Threading.Tasks.Task ExcluirCategoriaAsync(int ID) {
            return base.Channel.ExcluirCategoriaAsync(ID);
        }
        
        public MiddleTier.ProdutoWCF.Produto Salvar(MiddleTier.ProdutoWCF.Produto entidade) {
            return base.Channel.Salvar(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto> SalvarAsync(MiddleTier.ProdutoWCF.Produto entidade) {
            return base.Channel.SalvarAsync(entidade);
        }
        
        public MiddleTier.ProdutoWCF.Produto Obter(int ID) {
            return base.Channel.Obter(ID);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto> ObterAsync(int ID) {
            return base.Channel.ObterAsync(ID);
        }
        
        public MiddleTier.ProdutoWCF.Produto[] Listar(MiddleTier.ProdutoWCF.Produto entidade) {
            return base.Channel.Listar(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto[]> ListarAsync(MiddleTier.ProdutoWCF.Produto entidade) {
            return base.Channel.ListarAsync(entidade);
        }
        
        public MiddleTier.ProdutoWCF.Produto[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarAtualizacoesAsync(Ativo, dataUltAtualizacao, Tipo);
        }
        
        public void Excluir(int ID) {
            base.Channel.Excluir(ID);
        }

        public System.Threading.Tasks.Task ExcluirAsync(int ID) {
            return base.Channel.ExcluirAsync(ID);
        }
        
        public bool TemAtualizacao(int LoginID) {
            return base.Channel.TemAtualizacao(LoginID);
        }

        public System.Threading.Tasks.Task<bool> TemAtualizacaoAsync(int LoginID) {
            return base.Channel.TemAtualizacaoAsync(LoginID);
        }
        
        public int TamanhoAtualizacao(int LoginID) {
            return base.Channel.TamanhoAtualizacao(LoginID);
        }

        public System.Threading.Tasks.Task<int> TamanhoAtualizacaoAsync(int LoginID) {
            return base.Channel.TamanhoAtualizacaoAsync(LoginID);
        }
        
        public byte[] ObtemAtualizacao(int LoginID) {
            return base.Channel.ObtemAtualizacao(LoginID);
        }

        public System.Threading.Tasks.Task<byte[]> ObtemAtualizacaoAsync(int LoginID) {
            return base.Channel.ObtemAtualizacaoAsync(LoginID);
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProdutoWCF.IProduto")]
    public interface IProduto {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/SalvarCategoria", ReplyAction="http://tempuri.org/IProduto/SalvarCategoriaResponse")]
        MiddleTier.ProdutoWCF.CategoriaProduto SalvarCategoria(MiddleTier.ProdutoWCF.CategoriaProduto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/SalvarCategoria", ReplyAction="http://tempuri.org/IProduto/SalvarCategoriaResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto> SalvarCategoriaAsync(MiddleTier.ProdutoWCF.CategoriaProduto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObterCategoria", ReplyAction="http://tempuri.org/IProduto/ObterCategoriaResponse")]
        MiddleTier.ProdutoWCF.CategoriaProduto ObterCategoria(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObterCategoria", ReplyAction="http://tempuri.org/IProduto/ObterCategoriaResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto> ObterCategoriaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarCategorias", ReplyAction="http://tempuri.org/IProduto/ListarCategoriasResponse")]
        MiddleTier.ProdutoWCF.CategoriaProduto[] ListarCategorias(MiddleTier.ProdutoWCF.CategoriaProduto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarCategorias", ReplyAction="http://tempuri.org/IProduto/ListarCategoriasResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto[]> ListarCategoriasAsync(MiddleTier.ProdutoWCF.CategoriaProduto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarCategoriasAtualizacoes", ReplyAction="http://tempuri.org/IProduto/ListarCategoriasAtualizacoesResponse")]
        MiddleTier.ProdutoWCF.CategoriaProduto[] ListarCategoriasAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarCategoriasAtualizacoes", ReplyAction="http://tempuri.org/IProduto/ListarCategoriasAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.CategoriaProduto[]> ListarCategoriasAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObterImagemProduto", ReplyAction="http://tempuri.org/IProduto/ObterImagemProdutoResponse")]
        System.IO.Stream ObterImagemProduto(int IdProduto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObterImagemProduto", ReplyAction="http://tempuri.org/IProduto/ObterImagemProdutoResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> ObterImagemProdutoAsync(int IdProduto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/VerificarIdsExcluidos", ReplyAction="http://tempuri.org/IProduto/VerificarIdsExcluidosResponse")]
        int[] VerificarIdsExcluidos(string IdsLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/VerificarIdsExcluidos", ReplyAction="http://tempuri.org/IProduto/VerificarIdsExcluidosResponse")]
        System.Threading.Tasks.Task<int[]> VerificarIdsExcluidosAsync(string IdsLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ExcluirCategoria", ReplyAction="http://tempuri.org/IProduto/ExcluirCategoriaResponse")]
        void ExcluirCategoria(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ExcluirCategoria", ReplyAction="http://tempuri.org/IProduto/ExcluirCategoriaResponse")]
        System.Threading.Tasks.Task ExcluirCategoriaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Salvar", ReplyAction="http://tempuri.org/IProduto/SalvarResponse")]
        MiddleTier.ProdutoWCF.Produto Salvar(MiddleTier.ProdutoWCF.Produto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Salvar", ReplyAction="http://tempuri.org/IProduto/SalvarResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto> SalvarAsync(MiddleTier.ProdutoWCF.Produto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Obter", ReplyAction="http://tempuri.org/IProduto/ObterResponse")]
        MiddleTier.ProdutoWCF.Produto Obter(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Obter", ReplyAction="http://tempuri.org/IProduto/ObterResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto> ObterAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Listar", ReplyAction="http://tempuri.org/IProduto/ListarResponse")]
        MiddleTier.ProdutoWCF.Produto[] Listar(MiddleTier.ProdutoWCF.Produto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Listar", ReplyAction="http://tempuri.org/IProduto/ListarResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto[]> ListarAsync(MiddleTier.ProdutoWCF.Produto entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarAtualizacoes", ReplyAction="http://tempuri.org/IProduto/ListarAtualizacoesResponse")]
        MiddleTier.ProdutoWCF.Produto[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ListarAtualizacoes", ReplyAction="http://tempuri.org/IProduto/ListarAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.ProdutoWCF.Produto[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.ProdutoWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Excluir", ReplyAction="http://tempuri.org/IProduto/ExcluirResponse")]
        void Excluir(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/Excluir", ReplyAction="http://tempuri.org/IProduto/ExcluirResponse")]
        System.Threading.Tasks.Task ExcluirAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/TemAtualizacao", ReplyAction="http://tempuri.org/IProduto/TemAtualizacaoResponse")]
        bool TemAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/TemAtualizacao", ReplyAction="http://tempuri.org/IProduto/TemAtualizacaoResponse")]
        System.Threading.Tasks.Task<bool> TemAtualizacaoAsync(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/TamanhoAtualizacao", ReplyAction="http://tempuri.org/IProduto/TamanhoAtualizacaoResponse")]
        int TamanhoAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/TamanhoAtualizacao", ReplyAction="http://tempuri.org/IProduto/TamanhoAtualizacaoResponse")]
        System.Threading.Tasks.Task<int> TamanhoAtualizacaoAsync(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObtemAtualizacao", ReplyAction="http://tempuri.org/IProduto/ObtemAtualizacaoResponse")]
        byte[] ObtemAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProduto/ObtemAtualizacao", ReplyAction="http://tempuri.org/IProduto/ObtemAtualizacaoResponse")]
        System.Threading.Tasks.Task<byte[]> ObtemAtualizacaoAsync(int LoginID);
    }
}
