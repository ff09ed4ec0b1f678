namespace MiddleTier.TemplateWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseENT", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CategoriaTemplate))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Template))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Produto_Template))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoriaTemplate", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class CategoriaTemplate : BaseENT {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Template", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class Template : BaseENT {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Produto_Template", Namespace="http://schemas.datacontract.org/2004/07/ENT")]
    public class Produto_Template : BaseENT {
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TemplateWCF.ITemplate")]
    public interface ITemplate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarProduto_Template", ReplyAction="http://tempuri.org/ITemplate/ListarProduto_TemplateResponse")]
        MiddleTier.TemplateWCF.Produto_Template[] ListarProduto_Template(MiddleTier.TemplateWCF.Produto_Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarProduto_Template", ReplyAction="http://tempuri.org/ITemplate/ListarProduto_TemplateResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Produto_Template[]> ListarProduto_TemplateAsync(MiddleTier.TemplateWCF.Produto_Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarProduto_TemplateAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarProduto_TemplateAtualizacoesResponse")]
        MiddleTier.TemplateWCF.Produto_Template[] ListarProduto_TemplateAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarProduto_TemplateAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarProduto_TemplateAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Produto_Template[]> ListarProduto_TemplateAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/SalvarCategoria", ReplyAction="http://tempuri.org/ITemplate/SalvarCategoriaResponse")]
        MiddleTier.TemplateWCF.CategoriaTemplate SalvarCategoria(MiddleTier.TemplateWCF.CategoriaTemplate entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/SalvarCategoria", ReplyAction="http://tempuri.org/ITemplate/SalvarCategoriaResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate> SalvarCategoriaAsync(MiddleTier.TemplateWCF.CategoriaTemplate entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ObterCategoria", ReplyAction="http://tempuri.org/ITemplate/ObterCategoriaResponse")]
        MiddleTier.TemplateWCF.CategoriaTemplate ObterCategoria(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ObterCategoria", ReplyAction="http://tempuri.org/ITemplate/ObterCategoriaResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate> ObterCategoriaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarCategorias", ReplyAction="http://tempuri.org/ITemplate/ListarCategoriasResponse")]
        MiddleTier.TemplateWCF.CategoriaTemplate[] ListarCategorias(MiddleTier.TemplateWCF.CategoriaTemplate entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarCategorias", ReplyAction="http://tempuri.org/ITemplate/ListarCategoriasResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate[]> ListarCategoriasAsync(MiddleTier.TemplateWCF.CategoriaTemplate entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarCategoriasAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarCategoriasAtualizacoesResponse")]
        MiddleTier.TemplateWCF.CategoriaTemplate[] ListarCategoriasAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarCategoriasAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarCategoriasAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate[]> ListarCategoriasAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ExcluirCategoria", ReplyAction="http://tempuri.org/ITemplate/ExcluirCategoriaResponse")]
        void ExcluirCategoria(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ExcluirCategoria", ReplyAction="http://tempuri.org/ITemplate/ExcluirCategoriaResponse")]
        System.Threading.Tasks.Task ExcluirCategoriaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Salvar", ReplyAction="http://tempuri.org/ITemplate/SalvarResponse")]
        MiddleTier.TemplateWCF.Template Salvar(MiddleTier.TemplateWCF.Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Salvar", ReplyAction="http://tempuri.org/ITemplate/SalvarResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template> SalvarAsync(MiddleTier.TemplateWCF.Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Obter", ReplyAction="http://tempuri.org/ITemplate/ObterResponse")]
        MiddleTier.TemplateWCF.Template Obter(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Obter", ReplyAction="http://tempuri.org/ITemplate/ObterResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template> ObterAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Listar", ReplyAction="http://tempuri.org/ITemplate/ListarResponse")]
        MiddleTier.TemplateWCF.Template[] Listar(MiddleTier.TemplateWCF.Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Listar", ReplyAction="http://tempuri.org/ITemplate/ListarResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template[]> ListarAsync(MiddleTier.TemplateWCF.Template entidade);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarAtualizacoesResponse")]
        MiddleTier.TemplateWCF.Template[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ListarAtualizacoes", ReplyAction="http://tempuri.org/ITemplate/ListarAtualizacoesResponse")]
        System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Excluir", ReplyAction="http://tempuri.org/ITemplate/ExcluirResponse")]
        void Excluir(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/Excluir", ReplyAction="http://tempuri.org/ITemplate/ExcluirResponse")]
        System.Threading.Tasks.Task ExcluirAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/TemAtualizacao", ReplyAction="http://tempuri.org/ITemplate/TemAtualizacaoResponse")]
        bool TemAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/TemAtualizacao", ReplyAction="http://tempuri.org/ITemplate/TemAtualizacaoResponse")]
        System.Threading.Tasks.Task<bool> TemAtualizacaoAsync(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/TamanhoAtualizacao", ReplyAction="http://tempuri.org/ITemplate/TamanhoAtualizacaoResponse")]
        int TamanhoAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/TamanhoAtualizacao", ReplyAction="http://tempuri.org/ITemplate/TamanhoAtualizacaoResponse")]
        System.Threading.Tasks.Task<int> TamanhoAtualizacaoAsync(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ObtemAtualizacao", ReplyAction="http://tempuri.org/ITemplate/ObtemAtualizacaoResponse")]
        byte[] ObtemAtualizacao(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/ObtemAtualizacao", ReplyAction="http://tempuri.org/ITemplate/ObtemAtualizacaoResponse")]
        System.Threading.Tasks.Task<byte[]> ObtemAtualizacaoAsync(int LoginID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/VerificarIdsExcluidos", ReplyAction="http://tempuri.org/ITemplate/VerificarIdsExcluidosResponse")]
        int[] VerificarIdsExcluidos(string IdsLocal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITemplate/VerificarIdsExcluidos", ReplyAction="http://tempuri.org/ITemplate/VerificarIdsExcluidosResponse")]
        System.Threading.Tasks.Task<int[]> VerificarIdsExcluidosAsync(string IdsLocal);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TemplateClient : System.ServiceModel.ClientBase<MiddleTier.TemplateWCF.ITemplate>, MiddleTier.TemplateWCF.ITemplate {
        
        public TemplateClient() {
        }
        
        public TemplateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TemplateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TemplateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TemplateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MiddleTier.TemplateWCF.Produto_Template[] ListarProduto_Template(MiddleTier.TemplateWCF.Produto_Template entidade) {
            return base.Channel.ListarProduto_Template(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Produto_Template[]> ListarProduto_TemplateAsync(MiddleTier.TemplateWCF.Produto_Template entidade) {
            return base.Channel.ListarProduto_TemplateAsync(entidade);
        }
        
        public MiddleTier.TemplateWCF.Produto_Template[] ListarProduto_TemplateAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarProduto_TemplateAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Produto_Template[]> ListarProduto_TemplateAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarProduto_TemplateAtualizacoesAsync(Ativo, dataUltAtualizacao, Tipo);
        }
        
        public MiddleTier.TemplateWCF.CategoriaTemplate SalvarCategoria(MiddleTier.TemplateWCF.CategoriaTemplate entidade) {
            return base.Channel.SalvarCategoria(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate> SalvarCategoriaAsync(MiddleTier.TemplateWCF.CategoriaTemplate entidade) {
            return base.Channel.SalvarCategoriaAsync(entidade);
        }
        
        public MiddleTier.TemplateWCF.CategoriaTemplate ObterCategoria(int ID) {
            return base.Channel.ObterCategoria(ID);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate> ObterCategoriaAsync(int ID) {
            return base.Channel.ObterCategoriaAsync(ID);
        }
        
        public MiddleTier.TemplateWCF.CategoriaTemplate[] ListarCategorias(MiddleTier.TemplateWCF.CategoriaTemplate entidade) {
            return base.Channel.ListarCategorias(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate[]> ListarCategoriasAsync(MiddleTier.TemplateWCF.CategoriaTemplate entidade) {
            return base.Channel.ListarCategoriasAsync(entidade);
        }
        
        public MiddleTier.TemplateWCF.CategoriaTemplate[] ListarCategoriasAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarCategoriasAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.CategoriaTemplate[]> ListarCategoriasAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarCategoriasAtualizacoesAsync(Ativo, dataUltAtualizacao, Tipo);
        }
        
        public void ExcluirCategoria(int ID) {
            base.Channel.ExcluirCategoria(ID);
        }

        public System.Threading.Tasks.Task ExcluirCategoriaAsync(int ID) {
            return base.Channel.ExcluirCategoriaAsync(ID);
        }
        
        public MiddleTier.TemplateWCF.Template Salvar(MiddleTier.TemplateWCF.Template entidade) {
            return base.Channel.Salvar(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template> SalvarAsync(MiddleTier.TemplateWCF.Template entidade) {
            return base.Channel.SalvarAsync(entidade);
        }
        
        public MiddleTier.TemplateWCF.Template Obter(int ID) {
            return base.Channel.Obter(ID);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template> ObterAsync(int ID) {
            return base.Channel.ObterAsync(ID);
        }
        
        public MiddleTier.TemplateWCF.Template[] Listar(MiddleTier.TemplateWCF.Template entidade) {
            return base.Channel.Listar(entidade);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template[]> ListarAsync(MiddleTier.TemplateWCF.Template entidade) {
            return base.Channel.ListarAsync(entidade);
        }
        
        public MiddleTier.TemplateWCF.Template[] ListarAtualizacoes(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
            return base.Channel.ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo);
        }

        public System.Threading.Tasks.Task<MiddleTier.TemplateWCF.Template[]> ListarAtualizacoesAsync(bool Ativo, System.DateTime dataUltAtualizacao, MiddleTier.TemplateWCF.TipoAtualizacao Tipo) {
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
        
        public int[] VerificarIdsExcluidos(string IdsLocal) {
            return base.Channel.VerificarIdsExcluidos(IdsLocal);
        }

        public System.Threading.Tasks.Task<int[]> VerificarIdsExcluidosAsync(string IdsLocal) {
            return base.Channel.VerificarIdsExcluidosAsync(IdsLocal);
        }
    }
}
