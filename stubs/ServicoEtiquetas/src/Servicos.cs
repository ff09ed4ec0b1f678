// Stand-in for the label web service: the five service contracts MiddleTier's clients call.
// Only the operations the client code uses are served; the others answer with a fault.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using Etq = MiddleTier.EtiquetaWCF;
using Prd = MiddleTier.ProdutoWCF;
using Tpl = MiddleTier.TemplateWCF;
using Apr = MiddleTier.ApresentacaoWCF;
using Ajd = MiddleTier.AjudaWCF;

namespace ServicoEtiquetas
{
    internal static class Servico
    {
        public static FaultException NaoOferecida()
        {
            return new FaultException("Operação não oferecida por este serviço");
        }
    }

    public class ServicoEtiqueta : Etq.IEtiqueta
    {
        public Etq.Etiqueta SalvarEtiqueta(Etq.Etiqueta entidade)
        {
            return Dados.Etiquetas.Salvar(entidade);
        }

        public Etq.Etiqueta[] ListarEtiquetas(Etq.Etiqueta entidade)
        {
            return Dados.Etiquetas.Listar(entidade);
        }

        public Task<Etq.Etiqueta> SalvarEtiquetaAsync(Etq.Etiqueta entidade) => Task.FromResult(SalvarEtiqueta(entidade));
        public Task<Etq.Etiqueta[]> ListarEtiquetasAsync(Etq.Etiqueta entidade) => Task.FromResult(ListarEtiquetas(entidade));
        Etq.Etiqueta Etq.IEtiqueta.SalvarNovaEtiqueta(int id, string Conteudo) => throw Servico.NaoOferecida();
        Task<Etq.Etiqueta> Etq.IEtiqueta.SalvarNovaEtiquetaAsync(int id, string Conteudo) => throw Servico.NaoOferecida();
        Etq.Etiqueta Etq.IEtiqueta.ObterEtiqueta(int ID) => throw Servico.NaoOferecida();
        Task<Etq.Etiqueta> Etq.IEtiqueta.ObterEtiquetaAsync(int ID) => throw Servico.NaoOferecida();
    }

    /// <summary>Category operations of the product and template services; TT is the contract's TipoAtualizacao.</summary>
    public abstract class ServicoCategorias<C, TT> where C : class, new()
    {
        private readonly Tabela<C> _tabela;

        protected ServicoCategorias(Tabela<C> tabela)
        {
            _tabela = tabela;
        }

        public C SalvarCategoria(C entidade)
        {
            return _tabela.Salvar(entidade);
        }

        public C ObterCategoria(int ID)
        {
            return _tabela.Obter(ID);
        }

        public C[] ListarCategorias(C entidade)
        {
            return _tabela.Listar(entidade);
        }

        public void ExcluirCategoria(int ID)
        {
            _tabela.Excluir(ID);
        }

        public C[] ListarCategoriasAtualizacoes(bool Ativo, DateTime dataUltAtualizacao, TT Tipo)
        {
            return _tabela.ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo.ToString() == "Inclusao");
        }

        public Task<C> SalvarCategoriaAsync(C entidade) => Task.FromResult(SalvarCategoria(entidade));
        public Task<C> ObterCategoriaAsync(int ID) => Task.FromResult(ObterCategoria(ID));
        public Task<C[]> ListarCategoriasAsync(C entidade) => Task.FromResult(ListarCategorias(entidade));
        public Task ExcluirCategoriaAsync(int ID) => Task.Run(() => ExcluirCategoria(ID));
        public Task<C[]> ListarCategoriasAtualizacoesAsync(bool Ativo, DateTime dataUltAtualizacao, TT Tipo) => Task.FromResult(ListarCategoriasAtualizacoes(Ativo, dataUltAtualizacao, Tipo));
    }

    public class ServicoProduto : ServicoCategorias<Prd.CategoriaProduto, Prd.TipoAtualizacao>, Prd.IProduto
    {
        public ServicoProduto() : base(Dados.CategoriasProduto) { }

        Stream Prd.IProduto.ObterImagemProduto(int IdProduto) => throw Servico.NaoOferecida();
        Task<Stream> Prd.IProduto.ObterImagemProdutoAsync(int IdProduto) => throw Servico.NaoOferecida();
        int[] Prd.IProduto.VerificarIdsExcluidos(string IdsLocal) => throw Servico.NaoOferecida();
        Task<int[]> Prd.IProduto.VerificarIdsExcluidosAsync(string IdsLocal) => throw Servico.NaoOferecida();
        Prd.Produto Prd.IProduto.Salvar(Prd.Produto entidade) => throw Servico.NaoOferecida();
        Task<Prd.Produto> Prd.IProduto.SalvarAsync(Prd.Produto entidade) => throw Servico.NaoOferecida();
        Prd.Produto Prd.IProduto.Obter(int ID) => throw Servico.NaoOferecida();
        Task<Prd.Produto> Prd.IProduto.ObterAsync(int ID) => throw Servico.NaoOferecida();
        Prd.Produto[] Prd.IProduto.Listar(Prd.Produto entidade) => throw Servico.NaoOferecida();
        Task<Prd.Produto[]> Prd.IProduto.ListarAsync(Prd.Produto entidade) => throw Servico.NaoOferecida();
        Prd.Produto[] Prd.IProduto.ListarAtualizacoes(bool Ativo, DateTime dataUltAtualizacao, Prd.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        Task<Prd.Produto[]> Prd.IProduto.ListarAtualizacoesAsync(bool Ativo, DateTime dataUltAtualizacao, Prd.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        void Prd.IProduto.Excluir(int ID) => throw Servico.NaoOferecida();
        Task Prd.IProduto.ExcluirAsync(int ID) => throw Servico.NaoOferecida();
        bool Prd.IProduto.TemAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<bool> Prd.IProduto.TemAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
        int Prd.IProduto.TamanhoAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<int> Prd.IProduto.TamanhoAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
        byte[] Prd.IProduto.ObtemAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<byte[]> Prd.IProduto.ObtemAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
    }

    public class ServicoTemplate : ServicoCategorias<Tpl.CategoriaTemplate, Tpl.TipoAtualizacao>, Tpl.ITemplate
    {
        public ServicoTemplate() : base(Dados.CategoriasTemplate) { }

        Tpl.Produto_Template[] Tpl.ITemplate.ListarProduto_Template(Tpl.Produto_Template entidade) => throw Servico.NaoOferecida();
        Task<Tpl.Produto_Template[]> Tpl.ITemplate.ListarProduto_TemplateAsync(Tpl.Produto_Template entidade) => throw Servico.NaoOferecida();
        Tpl.Produto_Template[] Tpl.ITemplate.ListarProduto_TemplateAtualizacoes(bool Ativo, DateTime dataUltAtualizacao, Tpl.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        Task<Tpl.Produto_Template[]> Tpl.ITemplate.ListarProduto_TemplateAtualizacoesAsync(bool Ativo, DateTime dataUltAtualizacao, Tpl.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        Tpl.Template Tpl.ITemplate.Salvar(Tpl.Template entidade) => throw Servico.NaoOferecida();
        Task<Tpl.Template> Tpl.ITemplate.SalvarAsync(Tpl.Template entidade) => throw Servico.NaoOferecida();
        Tpl.Template Tpl.ITemplate.Obter(int ID) => throw Servico.NaoOferecida();
        Task<Tpl.Template> Tpl.ITemplate.ObterAsync(int ID) => throw Servico.NaoOferecida();
        Tpl.Template[] Tpl.ITemplate.Listar(Tpl.Template entidade) => throw Servico.NaoOferecida();
        Task<Tpl.Template[]> Tpl.ITemplate.ListarAsync(Tpl.Template entidade) => throw Servico.NaoOferecida();
        Tpl.Template[] Tpl.ITemplate.ListarAtualizacoes(bool Ativo, DateTime dataUltAtualizacao, Tpl.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        Task<Tpl.Template[]> Tpl.ITemplate.ListarAtualizacoesAsync(bool Ativo, DateTime dataUltAtualizacao, Tpl.TipoAtualizacao Tipo) => throw Servico.NaoOferecida();
        void Tpl.ITemplate.Excluir(int ID) => throw Servico.NaoOferecida();
        Task Tpl.ITemplate.ExcluirAsync(int ID) => throw Servico.NaoOferecida();
        bool Tpl.ITemplate.TemAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<bool> Tpl.ITemplate.TemAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
        int Tpl.ITemplate.TamanhoAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<int> Tpl.ITemplate.TamanhoAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
        byte[] Tpl.ITemplate.ObtemAtualizacao(int LoginID) => throw Servico.NaoOferecida();
        Task<byte[]> Tpl.ITemplate.ObtemAtualizacaoAsync(int LoginID) => throw Servico.NaoOferecida();
        int[] Tpl.ITemplate.VerificarIdsExcluidos(string IdsLocal) => throw Servico.NaoOferecida();
        Task<int[]> Tpl.ITemplate.VerificarIdsExcluidosAsync(string IdsLocal) => throw Servico.NaoOferecida();
    }

    public class ServicoApresentacao : Apr.IApresentacao
    {
        public Apr.TelaApresentacao[] ListarAtualizacoes(bool Ativo, DateTime dataUltAtualizacao, Apr.TipoAtualizacao Tipo)
        {
            return Dados.TelasApresentacao.ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo == Apr.TipoAtualizacao.Inclusao);
        }

        public Task<Apr.TelaApresentacao[]> ListarAtualizacoesAsync(bool Ativo, DateTime dataUltAtualizacao, Apr.TipoAtualizacao Tipo) => Task.FromResult(ListarAtualizacoes(Ativo, dataUltAtualizacao, Tipo));
    }

    public class ServicoAjuda : Ajd.IAjuda
    {
        public Ajd.CategoriaAjuda[] ListarCategorias(Ajd.CategoriaAjuda entidade)
        {
            return Dados.CategoriasAjuda.Listar(entidade);
        }

        public Ajd.SubcategoriaAjuda[] ListarSubcategorias(Ajd.SubcategoriaAjuda entidade)
        {
            return Dados.SubcategoriasAjuda.Listar(entidade);
        }

        public Task<Ajd.CategoriaAjuda[]> ListarCategoriasAsync(Ajd.CategoriaAjuda entidade) => Task.FromResult(ListarCategorias(entidade));
        public Task<Ajd.SubcategoriaAjuda[]> ListarSubcategoriasAsync(Ajd.SubcategoriaAjuda entidade) => Task.FromResult(ListarSubcategorias(entidade));
    }
}
