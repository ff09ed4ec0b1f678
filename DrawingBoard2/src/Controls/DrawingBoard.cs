/*
 * Keeps the shapes in a ShapeManager list whose order is the drawing order, with the last one on
 * top. _zoom and _deslocamento map between label millimetres and screen pixels. The mouse handlers
 * share a small state in _acao: a press picks an action from Option, a move updates the shape or
 * the pan, and a release commits. Every user change ends in Registrar, which compares an XML
 * snapshot of all shapes with _estadoAtual and pushes the previous snapshot, so Undo restores
 * whole drawings. The outline drawn comes from _etiquetaBase, optionally narrowed to one CD part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using DrawingBoard2.Utils;

namespace DrawingBoard2.Controls
{
    /// <summary>
    /// The drawing surface: shows the label outline with its shapes, and places, selects, moves, resizes, rotates and
    /// orders them with the mouse and the editor's commands. Shapes live in label millimetres; Zoom 1 is real size.
    /// </summary>
    public class DrawingBoard : Control
    {
        /// <summary>
        /// 96 screen pixels per inch over 25.4 mm per inch gives about 3.78 px per mm at Zoom 1.
        /// </summary>
        private const float PixelsPorMm = 96f / 25.4f;
        /// <summary>
        /// Side of a handle square in pixels. It is also the hit distance in OnMouseDown: a press
        /// up to 6 px from a handle's centre on each axis grabs it.
        /// </summary>
        private const int TamanhoAlca = 6;

        /// <summary>
        /// Nenhuma means no drag is in progress. ReDraw records changes only then, so a drag is
        /// recorded once, on release.
        /// </summary>
        private enum Acao { Nenhuma, Criando, Movendo, Redimensionando, Panorama }

        /// <summary>
        /// Static, so a shape copied on one board can be pasted on another board in the same
        /// process. It holds XML rather than live shapes, so each paste creates new objects.
        /// </summary>
        private static string _areaTransferencia;

        private readonly ShapeManager _shapeManager = new ShapeManager();
        private readonly List<string> _listaImagens = new List<string>();
        /// <summary>
        /// Each entry is the XML of the whole drawing before a change. _estadoAtual is the drawing
        /// after the last recorded change.
        /// </summary>
        private readonly Stack<string> _desfazer = new Stack<string>();
        private readonly YAXSerializer _serializador = new YAXSerializer(typeof(List<ShapeElement>));
        private string _estadoAtual = "";
        /// <summary>
        /// _etiquetaBase is the whole label as assigned. _etiqueta is what is drawn and measured:
        /// either the same object or one CD part of it.
        /// </summary>
        private Etiqueta _etiquetaBase;
        private Etiqueta _etiqueta;
        /// <summary>
        /// -1 shows the whole label; 0..5 picks a part of the strip through TrocaEtiquetaCD.
        /// </summary>
        private int _indiceCD = -1;
        private DrawingOption _option;
        private float _zoom = 1f;
        /// <summary>
        /// Screen position, in pixels, of the label origin (0,0 mm); it starts 20 px in from the
        /// top-left corner.
        /// </summary>
        private PointF _deslocamento = new PointF(20, 20);

        private Acao _acao;
        private PointF _inicioMm;
        private Point _inicioTela;
        private PointF _deslocamentoInicial;
        /// <summary>
        /// A clone of the shape taken at press time. Moves and resizes are computed from it rather
        /// than added up move by move.
        /// </summary>
        private ShapeElement _original;
        private ShapeElement _nova;
        /// <summary>
        /// Index into Alcas of the handle being dragged.
        /// </summary>
        private int _alca;

        public DrawingBoard()
        {
            // All painting happens in OnPaint on a double buffer, and ResizeRedraw repaints the
            // control when it is resized.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.FromArgb(224, 224, 224);
            DataBind = "";
            Etiqueta = new Etiqueta(0, 0, 100, 50, Color.White, Color.Black, false, 0, 15, 0, 0, 0, 0, 1, 1);
            // Every selection change, whether from a click, a command or a load, is forwarded as
            // SelectionChanged and repaints the selection frame.
            _shapeManager.SelectedElementChanged += (s, e) =>
            {
                if (SelectionChanged != null)
                    SelectionChanged(this, EventArgs.Empty);
                Invalidate();
            };
        }

        /// <summary>
        /// Raised whenever ShapeManager.SelectedElement changes.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised on every change the user makes to the drawing.
        /// </summary>
        public event ObjectChangedEvent OnObjectChange;

        public ShapeManager ShapeManager
        {
            get { return _shapeManager; }
        }

        /// <summary>
        /// The label outline under the shapes. After TrocaEtiquetaCD the getter gives that strip part's outline; the
        /// setter always takes the whole label (and keeps the chosen part).
        /// </summary>
        public Etiqueta Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                _etiquetaBase = value;
                AplicarEtiqueta();
            }
        }

        public TipoForma TipoForma { get; set; }

        public DrawingOption Option
        {
            get { return _option; }
            set
            {
                _option = value;
                Cursor = value == DrawingOption.Selecionar ? Cursors.Default : (value == DrawingOption.Pan ? Cursors.Hand : Cursors.Cross);
            }
        }

        /// <summary>
        /// Merge column placed by the DataBind option.
        /// </summary>
        public string DataBind { get; set; }

        /// <summary>
        /// Names of the image files (in ImageBox.PastaImagensTemp) the drawings use.
        /// </summary>
        public List<string> ListaImagens
        {
            get { return _listaImagens; }
        }

        public float Zoom
        {
            get { return _zoom; }
            set
            {
                // The zoom is clamped to 0.1..20. The label point under the client centre stays
                // there. For example, if 50 mm sits at the centre, the offset is recomputed so
                // that 50 mm is still at the centre at the new scale.
                float novo = Math.Max(0.1f, Math.Min(20f, value));
                PointF centro = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
                // This is read before _zoom changes, because ParaMm has to use the old scale.
                PointF mm = ParaMm(Point.Round(centro));
                _zoom = novo;
                _deslocamento = new PointF(centro.X - mm.X * Escala, centro.Y - mm.Y * Escala);
                Invalidate();
            }
        }

        private float Escala
        {
            // Pixels per label millimetre; at Zoom 2 it is about 7.56.
            get { return _zoom * PixelsPorMm; }
        }

        #region Comandos

        public void DeselectAll()
        {
            _shapeManager.SelectedElement = null;
            Invalidate();
        }

        /// <summary>
        /// Empties the board (loading another label); this is not an undoable change.
        /// </summary>
        public void Clear()
        {
            _shapeManager.SelectedElement = null;
            _shapeManager.Shapes.Clear();
            _desfazer.Clear();
            // "" is what SerializeXML gives for an empty board. The first later change therefore
            // pushes an empty drawing for Undo.
            _estadoAtual = "";
            Invalidate();
        }

        public void RemoveSelected()
        {
            ShapeElement forma = _shapeManager.SelectedElement;
            if (forma == null)
                return;
            // Registrar pushes the earlier XML, so the removal can be undone.
            _shapeManager.Shapes.Remove(forma);
            _shapeManager.SelectedElement = null;
            Registrar();
        }

        public void CopySelected()
        {
            // Copies by serialising, so later edits to the selected shape do not change what will
            // be pasted.
            if (_shapeManager.SelectedElement != null)
                _areaTransferencia = _serializador.Serialize(new List<ShapeElement> { _shapeManager.SelectedElement });
        }

        /// <summary>
        /// Adds a copy of the copied shape 5 mm below and right of it, and selects it.
        /// </summary>
        public void PasteSelected()
        {
            if (string.IsNullOrEmpty(_areaTransferencia))
                return;
            List<ShapeElement> formas = (List<ShapeElement>)_serializador.Deserialize(_areaTransferencia);
            foreach (ShapeElement forma in formas)
            {
                forma.X += 5;
                forma.Y += 5;
                _shapeManager.Shapes.Add(forma);
                _shapeManager.SelectedElement = forma;
            }
            // The list is serialised again with the moved positions. Pasting twice therefore
            // places copies 5 mm and then 10 mm from the original, not on top of each other.
            _areaTransferencia = _serializador.Serialize(formas);
            Registrar();
        }

        /// <summary>
        /// Goes back to the drawing as it was before the last change.
        /// </summary>
        public void Undo()
        {
            // With an empty history nothing happens.
            if (_desfazer.Count == 0)
                return;
            // The popped XML becomes the current state, so the next change pushes it back and Undo
            // steps back one change at a time. The selection is cleared because all shape objects
            // are replaced.
            _estadoAtual = _desfazer.Pop();
            _shapeManager.SelectedElement = null;
            _shapeManager.Shapes.Clear();
            _shapeManager.Shapes.AddRange((List<ShapeElement>)_serializador.Deserialize(_estadoAtual));
            Invalidate();
            // The event is raised here because Registrar would find the drawing equal to
            // _estadoAtual and raise nothing.
            if (OnObjectChange != null)
                OnObjectChange(this, new PropertyEventArgs());
        }

        public void RotateLeft()
        {
            Girar(-90);
        }

        public void RotateRight()
        {
            Girar(90);
        }

        public void ResetRotation()
        {
            if (_shapeManager.SelectedElement == null)
                return;
            // Registrar records this only if the rotation was not already 0.
            _shapeManager.SelectedElement.Rotation = 0;
            Registrar();
        }

        private void Girar(float graus)
        {
            ShapeElement forma = _shapeManager.SelectedElement;
            if (forma == null)
                return;
            // Keeps the angle in 0..360 even though C# % keeps the sign. At 0, turning left gives
            // (-90 % 360 + 360) % 360 = 270; at 270, turning right gives 0.
            forma.Rotation = ((forma.Rotation + graus) % 360 + 360) % 360;
            Registrar();
        }

        /// <summary>
        /// Puts the selected shape in front of all others.
        /// </summary>
        public new void BringToFront()
        {
            // After the shape is removed this index equals the new Count, so it is inserted last
            // and drawn on top.
            Reordenar(_shapeManager.Shapes.Count - 1);
        }

        /// <summary>
        /// Puts the selected shape behind all others.
        /// </summary>
        public new void SendToBack()
        {
            Reordenar(0);
        }

        /// <summary>
        /// Puts the selected shape at the back; with manterFundo it stays in front of the background images.
        /// </summary>
        public void SendToBack(bool manterFundo)
        {
            ShapeElement forma = _shapeManager.SelectedElement;
            // Counts the background images other than the selected shape. With background images
            // at indexes 0 and 1, the shape is reinserted at index 2.
            int fundos = manterFundo ? _shapeManager.Shapes.Count(f => f != forma && f is ImageBox && ((ImageBox)f).IsBackground) : 0;
            Reordenar(fundos);
        }

        private void Reordenar(int indice)
        {
            ShapeElement forma = _shapeManager.SelectedElement;
            if (forma == null)
                return;
            _shapeManager.Shapes.Remove(forma);
            // The index is clamped to 0..Count after removal, so any value is accepted. Registrar
            // records only if the order actually changed.
            _shapeManager.Shapes.Insert(Math.Max(0, Math.Min(indice, _shapeManager.Shapes.Count)), forma);
            Registrar();
        }

        public void ZoomIn()
        {
            // Each step is 25%: 1, 1.25, 1.5625 and so on. ZoomOut divides by the same factor, and
            // the Zoom setter clamps both.
            Zoom = _zoom * 1.25f;
        }

        public void ZoomOut()
        {
            Zoom = _zoom / 1.25f;
        }

        /// <summary>
        /// Zooms so the label fits width x height pixels (less FolhaFlowAfastamento on each side) and centres it.
        /// </summary>
        public void ZoomToFit(int width, int height)
        {
            // Uses the smaller of the requested size and the client size whenever the control has
            // one.
            int w = ClientSize.Width > 0 ? Math.Min(width, ClientSize.Width) : width;
            int h = ClientSize.Height > 0 ? Math.Min(height, ClientSize.Height) : height;
            int margem = _etiqueta.FolhaFlowAfastamento;
            // Takes the scale that fits both dimensions inside the margin, converts it to a zoom
            // and clamps it to 0.1..20. For example, a 400 x 300 area with margin 10 and a 100 x
            // 50 mm label gives min(380 / 100, 280 / 50) = 3.8 px per mm, which is Zoom of about
            // 1.005.
            _zoom = Math.Max(0.1f, Math.Min(20f, Math.Min((w - 2f * margem) / _etiqueta.Dimensoes.Width, (h - 2f * margem) / _etiqueta.Dimensoes.Height) / PixelsPorMm));
            // Centres the label in w x h using the new Escala.
            _deslocamento = new PointF((w - _etiqueta.Dimensoes.Width * Escala) / 2f, (h - _etiqueta.Dimensoes.Height * Escala) / 2f);
            Invalidate();
        }

        public void ReDraw()
        {
            Invalidate();
        }

        /// <summary>
        /// Redraws after a property change. tudo also reloads the images; notificar records the change for Undo and
        /// raises OnObjectChange when the drawing changed. forma is not used.
        /// </summary>
        public void ReDraw(bool tudo, ShapeElement forma, bool notificar)
        {
            if (tudo)
            {
                foreach (ImageBox imagem in _shapeManager.Shapes.OfType<ImageBox>())
                    imagem.Recarregar();
            }
            // During a drag the change is left for OnMouseUp to record, so one drag makes one undo
            // step.
            if (notificar && _acao == Acao.Nenhuma)
                Registrar();
            Invalidate();
        }

        /// <summary>
        /// Shows the outline of part indice (0..5) of the disc/booklet strip (both booklet kinds share it).
        /// </summary>
        public void TrocaEtiquetaCD(int indice, bool simples)
        {
            _indiceCD = indice;
            AplicarEtiqueta();
        }

        private void AplicarEtiqueta()
        {
            // The part is always taken from the whole label. Switching parts, or assigning a new
            // Etiqueta, therefore never narrows an outline that is already narrowed.
            _etiqueta = _indiceCD >= 0 ? _etiquetaBase.ParteCD(_indiceCD) : _etiquetaBase;
            Invalidate();
        }

        public PrintLabel GetPrintObj()
        {
            // Uses _etiquetaBase, the whole label, even while a CD part is shown.
            return new PrintLabel(_etiquetaBase.Clone());
        }

        /// <summary>
        /// The shapes as XML, or "" when the board is empty.
        /// </summary>
        public string SerializeXML()
        {
            // Returning "" for no shapes matches the initial _estadoAtual, so an empty board does
            // not count as a change.
            return _shapeManager.Shapes.Count == 0 ? "" : _serializador.Serialize(_shapeManager.Shapes);
        }

        /// <summary>
        /// Replaces the shapes with those in xml ("" or null empties the board) and starts a new undo history.
        /// </summary>
        public void DeSerializeXML(string xml)
        {
            _shapeManager.SelectedElement = null;
            _shapeManager.Shapes.Clear();
            _shapeManager.Shapes.AddRange((List<ShapeElement>)_serializador.Deserialize(xml));
            _desfazer.Clear();
            // The loaded drawing becomes the baseline, and Undo cannot go back before it.
            _estadoAtual = SerializeXML();
            Invalidate();
        }

        /// <summary>
        /// Records the drawing after a change (for Undo) and tells OnObjectChange, when something did change.
        /// </summary>
        private void Registrar()
        {
            Invalidate();
            string xml = SerializeXML();
            // Equal XML means nothing changed, for example a click on a shape without a drag. No
            // undo entry is made and no event is raised.
            if (xml == _estadoAtual)
                return;
            _desfazer.Push(_estadoAtual);
            _estadoAtual = xml;
            if (OnObjectChange != null)
                OnObjectChange(this, new PropertyEventArgs());
        }

        #endregion

        #region Desenho

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            // The label and shapes are drawn in millimetres under the offset-and-scale transform.
            // The state is restored afterwards, so the guides and handles below are drawn in
            // screen pixels and keep their size at any zoom.
            GraphicsState estado = g.Save();
            g.TranslateTransform(_deslocamento.X, _deslocamento.Y);
            g.ScaleTransform(Escala, Escala);
            _etiqueta.Draw(g, TipoForma == TipoForma.RetanguloArredondado);
            foreach (ShapeElement forma in _shapeManager.Shapes)
            {
                forma.Quadro = this;
                // If one shape fails to draw, the others are still drawn; the failing shape's
                // bounds show the error message instead.
                try
                {
                    forma.Draw(g);
                }
                catch (Exception ex)
                {
                    BarCodeShape.DesenharErro(g, forma.Bounds, ex.Message);
                }
            }
            g.Restore(estado);

            // Frames that only help editing: every borderless shape but lines and background images, and the selection with its handles.
            using (Pen guia = new Pen(Color.Silver) { DashStyle = DashStyle.Dot })
            {
                foreach (ShapeElement forma in _shapeManager.Shapes)
                {
                    if (!forma.ShowBorder && !(forma is Line) && !(forma is ImageBox && ((ImageBox)forma).IsBackground))
                        g.DrawPolygon(guia, Cantos(forma));
                }
            }
            ShapeElement selecionada = _shapeManager.SelectedElement;
            if (selecionada != null)
            {
                using (Pen contorno = new Pen(Color.RoyalBlue) { DashStyle = DashStyle.Dash })
                {
                    // A line gets only its two end handles, with no dashed frame.
                    if (!(selecionada is Line))
                        g.DrawPolygon(contorno, Cantos(selecionada));
                }
                foreach (PointF alca in Alcas(selecionada))
                {
                    // Each handle is centred on its point and drawn after everything else, so it
                    // sits on top.
                    RectangleF r = new RectangleF(alca.X - TamanhoAlca / 2f, alca.Y - TamanhoAlca / 2f, TamanhoAlca, TamanhoAlca);
                    g.FillRectangle(Brushes.White, r);
                    g.DrawRectangle(Pens.RoyalBlue, r.X, r.Y, r.Width, r.Height);
                }
            }
        }

        /// <summary>
        /// ParaTela and ParaMm are inverses: screen = offset + mm * Escala. With offset (20, 20)
        /// and Escala 3.78, 10 mm maps to 57.8 px.
        /// </summary>
        private PointF ParaTela(PointF mm)
        {
            return new PointF(_deslocamento.X + mm.X * Escala, _deslocamento.Y + mm.Y * Escala);
        }

        private PointF ParaMm(Point tela)
        {
            return new PointF((tela.X - _deslocamento.X) / Escala, (tela.Y - _deslocamento.Y) / Escala);
        }

        /// <summary>
        /// The shape's four corners on screen, rotation included.
        /// </summary>
        private PointF[] Cantos(ShapeElement forma)
        {
            RectangleF r = forma.Bounds;
            // Each corner goes from the shape's own frame to label millimetres through
            // ParaEtiqueta, then to the screen.
            return new[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) }
                .Select(p => ParaTela(forma.ParaEtiqueta(p))).ToArray();
        }

        /// <summary>
        /// Resize handles on screen: a line's two ends, or a box's corners and edge middles clockwise from top-left.
        /// </summary>
        private PointF[] Alcas(ShapeElement forma)
        {
            PointF[] locais;
            // For a line, (X, Y) is one end and (X + Width, Y + Height) is the other, so Width and
            // Height may be negative.
            if (forma is Line)
                locais = new[] { new PointF(forma.X, forma.Y), new PointF(forma.X + forma.Width, forma.Y + forma.Height) };
            else
            {
                RectangleF r = forma.Bounds;
                float cx = r.Left + r.Width / 2f, cy = r.Top + r.Height / 2f;
                // The order matters. Redimensionar reads indexes 0..2 as the top side, 2..4 as the
                // right, 4..6 as the bottom, and 6, 7 and 0 as the left.
                locais = new[]
                {
                    new PointF(r.Left, r.Top), new PointF(cx, r.Top), new PointF(r.Right, r.Top), new PointF(r.Right, cy),
                    new PointF(r.Right, r.Bottom), new PointF(cx, r.Bottom), new PointF(r.Left, r.Bottom), new PointF(r.Left, cy)
                };
            }
            return locais.Select(p => ParaTela(forma.ParaEtiqueta(p))).ToArray();
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus lets the board receive keyboard input after a click.
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            _inicioTela = e.Location;
            _inicioMm = ParaMm(e.Location);

            if (_option == DrawingOption.Pan)
            {
                _acao = Acao.Panorama;
                _deslocamentoInicial = _deslocamento;
                return;
            }
            if (_option == DrawingOption.Selecionar)
            {
                ShapeElement selecionada = _shapeManager.SelectedElement;
                if (selecionada != null)
                {
                    PointF[] alcas = Alcas(selecionada);
                    // Handles are tested before shapes, so a handle lying over another shape still
                    // starts a resize.
                    for (int i = 0; i < alcas.Length; i++)
                    {
                        if (Math.Abs(alcas[i].X - e.X) <= TamanhoAlca && Math.Abs(alcas[i].Y - e.Y) <= TamanhoAlca)
                        {
                            _acao = Acao.Redimensionando;
                            _alca = i;
                            // The clone freezes the geometry from before the drag, which
                            // Redimensionar works from.
                            _original = selecionada.Clone();
                            return;
                        }
                    }
                }
                // A press on empty space clears the selection.
                ShapeElement alvo = FormaEm(_inicioMm);
                _shapeManager.SelectedElement = alvo;
                if (alvo != null)
                {
                    _acao = Acao.Movendo;
                    _original = alvo.Clone();
                }
                return;
            }
            // Placing an image needs no drag, so _acao stays Nenhuma.
            if (_option == DrawingOption.Imagem)
            {
                ColocarImagem(_inicioMm);
                return;
            }

            // Every other option creates its shape at the press point right away and grows it
            // while the mouse is dragged.
            _shapeManager.SelectedElement = null;
            _nova = NovaForma(_option);
            _nova.X = _inicioMm.X;
            _nova.Y = _inicioMm.Y;
            _shapeManager.Shapes.Add(_nova);
            _acao = Acao.Criando;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PointF mm = ParaMm(e.Location);
            // During creation the new shape is not selected yet, so it is taken from _nova.
            ShapeElement forma = _acao == Acao.Criando ? _nova : _shapeManager.SelectedElement;
            switch (_acao)
            {
                case Acao.Panorama:
                    _deslocamento = new PointF(_deslocamentoInicial.X + e.X - _inicioTela.X, _deslocamentoInicial.Y + e.Y - _inicioTela.Y);
                    break;
                case Acao.Criando:
                    // A line keeps its start at the press point and takes a signed Width and
                    // Height, so it can point any way. Other shapes become a box with positive
                    // size: dragging from (30, 20) to (10, 5) gives X 10, Y 5 and a 20 x 15 size.
                    if (forma is Line)
                    {
                        forma.Width = mm.X - _inicioMm.X;
                        forma.Height = mm.Y - _inicioMm.Y;
                    }
                    else
                    {
                        forma.X = Math.Min(mm.X, _inicioMm.X);
                        forma.Y = Math.Min(mm.Y, _inicioMm.Y);
                        forma.Width = Math.Abs(mm.X - _inicioMm.X);
                        forma.Height = Math.Abs(mm.Y - _inicioMm.Y);
                    }
                    break;
                case Acao.Movendo:
                    // The move is measured from the clone, so rounding does not build up over many
                    // mouse moves.
                    forma.X = _original.X + mm.X - _inicioMm.X;
                    forma.Y = _original.Y + mm.Y - _inicioMm.Y;
                    break;
                case Acao.Redimensionando:
                    Redimensionar(forma, mm);
                    break;
                // Without a drag, moving the mouse does not repaint.
                default:
                    return;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Cleared before Registrar runs, so a ReDraw triggered by its events is no longer
            // treated as mid-drag.
            Acao acao = _acao;
            _acao = Acao.Nenhuma;
            if (acao == Acao.Criando)
            {
                ShapeElement nova = _nova;
                _nova = null;
                // A click without a drag gives the shape a default size.
                if (Math.Abs(nova.Width) < 1 && Math.Abs(nova.Height) < 1)
                {
                    // Under 1 mm both ways counts as a click. A line then gets 30 x 0 mm, text and
                    // barcode shapes 40 x 20, and the others 20 x 20.
                    nova.Width = nova is Line ? 30 : (nova is TextShape || nova is RichTextBoxShape || nova is BarCodeShape ? 40 : 20);
                    nova.Height = nova is Line ? 0 : 20;
                }
                // Recorded before it is selected, so the new shape is in the undo history before
                // SelectionChanged is raised.
                Registrar();
                _shapeManager.SelectedElement = nova;
                return;
            }
            if (acao == Acao.Movendo || acao == Acao.Redimensionando)
                Registrar();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (_option != DrawingOption.Selecionar)
                return;
            ShapeElement forma = FormaEm(ParaMm(e.Location));
            // Editar's result says whether the shape changed, and only then is the change
            // recorded.
            if (forma != null && forma.Editar())
                Registrar();
        }

        private ShapeElement FormaEm(PointF mm)
        {
            // A 3-pixel hit margin expressed in millimetres, so it stays 3 px on screen at any
            // zoom; at Zoom 1 it is about 0.79 mm.
            float tolerancia = 3f / Escala;
            // The search runs from the end, so among overlapping shapes the one drawn last wins.
            for (int i = _shapeManager.Shapes.Count - 1; i >= 0; i--)
            {
                if (_shapeManager.Shapes[i].Contem(mm, tolerancia))
                    return _shapeManager.Shapes[i];
            }
            return null;
        }

        /// <summary>
        /// Moves the dragged handle to the label point mm, keeping the opposite side fixed, in the shape's own
        /// (unrotated) frame as it was when the drag began.
        /// </summary>
        private void Redimensionar(ShapeElement forma, PointF mm)
        {
            // The pointer is taken into the original shape's own frame, so a rotated shape is
            // resized along its own axes.
            PointF p = _original.ParaLocal(mm);
            float x1, y1, x2, y2;
            if (forma is Line)
            {
                x1 = _original.X; y1 = _original.Y; x2 = _original.X + _original.Width; y2 = _original.Y + _original.Height;
                if (_alca == 0) { x1 = p.X; y1 = p.Y; } else { x2 = p.X; y2 = p.Y; }
            }
            else
            {
                RectangleF r = _original.Bounds;
                x1 = r.Left; y1 = r.Top; x2 = r.Right; y2 = r.Bottom;
                // Each side stays at least 1 mm from the opposite one. A handle dragged past the
                // other side stops there instead of flipping the box.
                if (_alca == 0 || _alca == 6 || _alca == 7) x1 = Math.Min(p.X, x2 - 1);
                if (_alca == 2 || _alca == 3 || _alca == 4) x2 = Math.Max(p.X, x1 + 1);
                if (_alca == 0 || _alca == 1 || _alca == 2) y1 = Math.Min(p.Y, y2 - 1);
                if (_alca == 4 || _alca == 5 || _alca == 6) y2 = Math.Max(p.Y, y1 + 1);
            }
            // The new centre is mapped back to label millimetres with the original frame, and X
            // and Y are the centre minus half the new size. For example, where ParaEtiqueta leaves
            // the point unchanged, x1 10 and x2 40 give width 30, centre 25 and X 10.
            PointF centro = _original.ParaEtiqueta(new PointF((x1 + x2) / 2f, (y1 + y2) / 2f));
            forma.Width = x2 - x1;
            forma.Height = y2 - y1;
            forma.X = centro.X - forma.Width / 2f;
            forma.Y = centro.Y - forma.Height / 2f;
        }

        private ShapeElement NovaForma(DrawingOption opcao)
        {
            switch (opcao)
            {
                case DrawingOption.Linha: return new Line();
                case DrawingOption.Retangulo: return new RoundedRect();
                case DrawingOption.Elipse: return new Ellipse();
                case DrawingOption.Estrela: return new Star();
                case DrawingOption.Estrela4Pontas: return new FourPointStar();
                case DrawingOption.Texto: return new RichTextBoxShape();
                case DrawingOption.TextoSimples: return new SimpleTextBox();
                case DrawingOption.CodigoBarras: return new BarCodeShape();
                case DrawingOption.QRCode: return new QRCode();
                case DrawingOption.Sequencial: return new SequentialNumber();
                default:
                    // This case also covers DataBind. The field gets the column as DataBindField
                    // and shows it as <<column>>; with no column set it keeps its own default
                    // text.
                    DataBindTextBoxShape campo = new DataBindTextBoxShape();
                    if (!string.IsNullOrEmpty(DataBind))
                    {
                        campo.DataBindField = DataBind;
                        campo.Text = "<<" + DataBind + ">>";
                    }
                    return campo;
            }
        }

        /// <summary>
        /// Asks for an image file, copies it under a new name into ImageBox.PastaImagensTemp, lists the name in
        /// ListaImagens and places it at mm, at its own size at 96 dpi but no larger than the label.
        /// </summary>
        private void ColocarImagem(PointF mm)
        {
            string nome;
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|Todos os arquivos|*.*";
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                // CreateDirectory does nothing when the folder already exists. The GUID name stops
                // two images with the same file name from overwriting each other, and the
                // extension is kept in lower case.
                Directory.CreateDirectory(ImageBox.PastaImagensTemp);
                nome = Guid.NewGuid().ToString("N") + Path.GetExtension(dialogo.FileName).ToLowerInvariant();
                File.Copy(dialogo.FileName, ImageBox.PastaImagensTemp + nome);
            }
            ListaImagens.Add(nome);
            // Starts at 20 x 20 mm, a size that is kept when the image cannot be loaded.
            ImageBox caixa = new ImageBox { NomeImagem = nome, X = mm.X, Y = mm.Y, Width = 20, Height = 20 };
            Image imagem = caixa.Imagem;
            if (imagem != null)
            {
                // The pixel size is converted at 96 dpi, then scaled down to fit the label with
                // its proportions kept; it is never enlarged. A 756 x 378 px image is about 200 x
                // 100 mm, so on a 100 x 50 label reducao is 0.5 and the box is 100 x 50.
                float w = imagem.Width / PixelsPorMm, h = imagem.Height / PixelsPorMm;
                float reducao = Math.Min(1f, Math.Min(_etiqueta.Dimensoes.Width / w, _etiqueta.Dimensoes.Height / h));
                caixa.Width = w * reducao;
                caixa.Height = h * reducao;
            }
            _shapeManager.Shapes.Add(caixa);
            Registrar();
            // Selected after recording, as with a shape created by dragging.
            _shapeManager.SelectedElement = caixa;
        }

        #endregion
    }
}
