/*
 * Values follow declaration order from zero (Selecionar 0 through DataBind 13), so inserting or
 * reordering members renumbers the later ones.
 */
namespace Ralroto.Etiquetas.Win
{
    /// <summary>
    /// The tools of FormFerramentas.
    /// </summary>
    public enum Ferramenta
    {
        Selecionar,
        Mover,
        Linha,
        Retangulo,
        Elipse,
        Estrela,
        Estrela4Pontas,
        Texto,
        TextoSimples,
        Imagem,
        CodigoBarras,
        QRCode,
        Sequencial,
        DataBind
    }
}
