namespace MiddleTier.ProdutoWCF {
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
