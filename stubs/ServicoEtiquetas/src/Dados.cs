// Stand-in for the label service's database: the tables, filled from the data file at start.
using System;
using System.Xml.Linq;

namespace ServicoEtiquetas
{
    public static class Dados
    {
        public static readonly Tabela<MiddleTier.EtiquetaWCF.Etiqueta> Etiquetas = new Tabela<MiddleTier.EtiquetaWCF.Etiqueta>();
        public static readonly Tabela<MiddleTier.ProdutoWCF.CategoriaProduto> CategoriasProduto = new Tabela<MiddleTier.ProdutoWCF.CategoriaProduto>();
        public static readonly Tabela<MiddleTier.TemplateWCF.CategoriaTemplate> CategoriasTemplate = new Tabela<MiddleTier.TemplateWCF.CategoriaTemplate>();
        public static readonly Tabela<MiddleTier.ApresentacaoWCF.TelaApresentacao> TelasApresentacao = new Tabela<MiddleTier.ApresentacaoWCF.TelaApresentacao>();
        public static readonly Tabela<MiddleTier.AjudaWCF.CategoriaAjuda> CategoriasAjuda = new Tabela<MiddleTier.AjudaWCF.CategoriaAjuda>();
        public static readonly Tabela<MiddleTier.AjudaWCF.SubcategoriaAjuda> SubcategoriasAjuda = new Tabela<MiddleTier.AjudaWCF.SubcategoriaAjuda>();

        /// <summary>Each child of the root is one record; its element name says the table.</summary>
        public static void Carregar(string arquivo)
        {
            foreach (XElement e in XDocument.Load(arquivo).Root.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "Etiqueta": Etiquetas.Carregar(e); break;
                    case "CategoriaProduto": CategoriasProduto.Carregar(e); break;
                    case "CategoriaTemplate": CategoriasTemplate.Carregar(e); break;
                    case "TelaApresentacao": TelasApresentacao.Carregar(e); break;
                    case "CategoriaAjuda": CategoriasAjuda.Carregar(e); break;
                    case "SubcategoriaAjuda": SubcategoriasAjuda.Carregar(e); break;
                    default: throw new InvalidOperationException("Registro desconhecido no arquivo de dados: " + e.Name);
                }
            }
        }
    }
}
