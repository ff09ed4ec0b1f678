namespace MiddleTier.TemplateWCF {
    using System.Runtime.Serialization;
    using System;
    
    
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
}
