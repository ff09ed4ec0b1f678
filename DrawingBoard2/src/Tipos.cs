using System;

namespace DrawingBoard2
{
    /// <summary>
    /// What a mouse drag on the board does: select/move/resize, pan the view, or place one kind of shape.
    /// </summary>
    public enum DrawingOption
    {
        Selecionar,
        Pan,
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

    /// <summary>
    /// Kind of label outline: plain or rounded rectangles on a grid, or the six-part disc/booklet strip.
    /// </summary>
    public enum TipoForma
    {
        Retangulo,
        RetanguloArredondado,
        LivroDuplo,
        LivroSimples
    }

    public delegate void ObjectChangedEvent(object sender, PropertyEventArgs e);

    /// <summary>
    /// A change the user made to the drawing.
    /// </summary>
    public class PropertyEventArgs : EventArgs
    {
    }
}
