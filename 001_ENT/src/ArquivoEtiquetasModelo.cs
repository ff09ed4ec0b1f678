/*
 * Mirrors the sheet and label geometry of a Produto in a flat shape whose format is a plain int,
 * and converts it back. The Produto constructor copies the reference, the name, the format and
 * every sheet and label measure, and ToProduto builds a new Produto from those same fields.
 * Nothing else of the Produto passes through, such as ID, category, owner login or images. A round
 * trip therefore returns a Produto with those members at their defaults.
 */
using System;
using Util;

namespace ENT
{
    public class ArquivoEtiquetasModelo
    {
        public string Referencia { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Holds the enum's underlying int, so any number can be set here, including ones
        /// FormatoProdutoEnum does not name.
        /// </summary>
        public int Formato { get; set; }

        public Decimal FolhaComprimento { get; set; }

        public Decimal FolhaAltura { get; set; }

        public Decimal FolhaMargemDireita { get; set; }

        public Decimal FolhaMargemEsquerda { get; set; }

        public Decimal FolhaMargemSuperior { get; set; }

        public Decimal FolhaMargemInferior { get; set; }

        public int FolhaQuantidadeColunas { get; set; }

        public int FolhaQuantidadeLinhas { get; set; }

        public Decimal EtiquetaComprimento { get; set; }

        public Decimal EtiquetaAltura { get; set; }

        public Decimal EtiquetaDistanciaEntreColunas { get; set; }

        public Decimal EtiquetaDistanciaEntreLinhas { get; set; }

        /// <summary>
        /// Leaves every field at its default: null strings, zero measures and Formato 0.
        /// </summary>
        public ArquivoEtiquetasModelo()
        {
        }

        /// <summary>
        /// Reads produto on its first line, so a null argument throws NullReferenceException.
        /// Convert.ToInt32 turns the enum into its underlying number.
        /// </summary>
        public ArquivoEtiquetasModelo(Produto produto)
        {
            Referencia = produto.Referencia;
            Nome = produto.Nome;
            Formato = Convert.ToInt32(produto.Formato);
            FolhaComprimento = produto.FolhaComprimento;
            FolhaAltura = produto.FolhaAltura;
            FolhaMargemDireita = produto.FolhaMargemDireita;
            FolhaMargemEsquerda = produto.FolhaMargemEsquerda;
            FolhaMargemSuperior = produto.FolhaMargemSuperior;
            FolhaMargemInferior = produto.FolhaMargemInferior;
            FolhaQuantidadeColunas = produto.FolhaQuantidadeColunas;
            FolhaQuantidadeLinhas = produto.FolhaQuantidadeLinhas;
            EtiquetaComprimento = produto.EtiquetaComprimento;
            EtiquetaAltura = produto.EtiquetaAltura;
            EtiquetaDistanciaEntreColunas = produto.EtiquetaDistanciaEntreColunas;
            EtiquetaDistanciaEntreLinhas = produto.EtiquetaDistanciaEntreLinhas;
        }

        /// <summary>
        /// Returns a new Produto whose ID, CategoriaID and LoginID are 0 and whose Ativo is true,
        /// set by the BaseENT constructor. Example: a model built from a Produto with Formato
        /// Adesiva comes back as Carta, so the original format is not restored.
        /// </summary>
        public Produto ToProduto()
        {
            Produto produto = new Produto();
            produto.Referencia = Referencia;
            produto.Nome = Nome;
            // PadraoL7160, PadraoA4 and the disc/booklet and whole-page formats come back
            // unchanged. Carta and Adesiva both become Carta, and any other number, including
            // values the enum does not define, becomes Padrao.
            if (Formato == (int)FormatoProdutoEnum.PadraoL7160)
            {
                produto.Formato = FormatoProdutoEnum.PadraoL7160;
            }
            else if (Formato == (int)FormatoProdutoEnum.PadraoA4)
            {
                produto.Formato = FormatoProdutoEnum.PadraoA4;
            }
            else if (Formato == (int)FormatoProdutoEnum.Carta || Formato == (int)FormatoProdutoEnum.Adesiva)
            {
                produto.Formato = FormatoProdutoEnum.Carta;
            }
            else if (Formato == (int)FormatoProdutoEnum.LivroDuplo || Formato == (int)FormatoProdutoEnum.LivroSimples || Formato == (int)FormatoProdutoEnum.PaginaInteira)
            {
                produto.Formato = (FormatoProdutoEnum)Formato;
            }
            else
            {
                produto.Formato = FormatoProdutoEnum.Padrao;
            }
            produto.FolhaComprimento = FolhaComprimento;
            produto.FolhaAltura = FolhaAltura;
            produto.FolhaMargemDireita = FolhaMargemDireita;
            produto.FolhaMargemEsquerda = FolhaMargemEsquerda;
            produto.FolhaMargemSuperior = FolhaMargemSuperior;
            produto.FolhaMargemInferior = FolhaMargemInferior;
            produto.FolhaQuantidadeColunas = FolhaQuantidadeColunas;
            produto.FolhaQuantidadeLinhas = FolhaQuantidadeLinhas;
            produto.EtiquetaComprimento = EtiquetaComprimento;
            produto.EtiquetaAltura = EtiquetaAltura;
            produto.EtiquetaDistanciaEntreColunas = EtiquetaDistanciaEntreColunas;
            produto.EtiquetaDistanciaEntreLinhas = EtiquetaDistanciaEntreLinhas;

            return produto;
        }
    }
}
