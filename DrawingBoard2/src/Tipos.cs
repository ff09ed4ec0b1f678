using System;
using DrawingBoard2.Shapes;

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
    /// A change the user made: the shape involved (null when several or none) and what was done.
    /// </summary>
    public class PropertyEventArgs : EventArgs
    {
        public PropertyEventArgs(ShapeElement forma, string acao)
        {
            Forma = forma;
            Acao = acao;
        }

        public ShapeElement Forma { get; private set; }

        public string Acao { get; private set; }
    }
}
