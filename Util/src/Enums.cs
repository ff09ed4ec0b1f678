namespace Util
{
    /// <summary>
    /// Sheet formats. CdMiniEtiqueta and the card format are the names the editor's save and print
    /// code gives to the disc/booklet formats that FormEtiquetas lays out as LivroDuplo and
    /// LivroSimples, so each pair shares one value.
    /// </summary>
    public enum FormatoProdutoEnum
    {
        Padrao = 0,
        PadraoL7160 = 1,
        PadraoA4 = 2,
        Carta = 3,
        Adesiva = 4,
        LivroDuplo = 5,
        LivroSimples = 6,
        PaginaInteira = 7,
        CdMiniEtiqueta = LivroDuplo,
        CardWelvivan = LivroSimples
    }

    public enum TipoSistemaEnum
    {
        Welvivan = 0
    }

    public enum SexoEnum
    {
    }

    public enum TipoUsoEnum
    {
    }
}
