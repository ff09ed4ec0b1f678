// Stand-in for the docking library's VS2012 light theme: the plain controls its factories hand out
// (tab strips, pane caption, auto-hide strip, window splitter, drag indicators and outline).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>Tabs of a pane: on top for documents, at the bottom for tool windows.</summary>
    internal class FaixaAbas : DockPaneStripBase
    {
        public FaixaAbas(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            Font = SystemFonts.MenuFont;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        /// <summary>
        /// Only repaints. The library's strip scrolls a document tab that is out of sight into
        /// view, and nothing here scrolls.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content)
        {
            Invalidate();
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        /// <summary>
        /// Lays the tabs left to right, each as wide as its text plus 16, and never fits them to
        /// the strip. Tabs past the right edge are cut off, where the library shrinks tool-window
        /// tabs to fit and moves overflowing document tabs into a window-list drop-down.
        /// </summary>
        private void CalculaAbas()
        {
            int x = 2;
            using (Graphics g = CreateGraphics())
            {
                foreach (Tab aba in Tabs)
                {
                    int largura = (int)g.MeasureString(aba.Content.DockHandler.TabText ?? "", Font).Width + 16;
                    aba.Rectangle = new Rectangle(x, 0, largura, Height);
                    x += largura + 1;
                }
            }
        }

        protected override int HitTest(Point point)
        {
            CalculaAbas();
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (Tabs[i].Rectangle.Value.Contains(point))
                    return i;
            }
            return -1;
        }

        public override GraphicsPath GetOutline(int index)
        {
            CalculaAbas();
            GraphicsPath caminho = new GraphicsPath();
            caminho.AddRectangle(RectangleToScreen(Tabs[index].Rectangle.Value));
            caminho.AddRectangle(DockPane.RectangleToScreen(DockPane.ClientRectangle));
            return caminho;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            return tab.Rectangle ?? Rectangle.Empty;
        }

        /// <summary>
        /// Draws only a coloured block and text for each tab; the library's document tabs also
        /// carry a close button, which this strip lacks.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            CalculaAbas();
            Graphics g = e.Graphics;
            g.Clear(VS2012LightTheme.Fundo);
            bool documento = Appearance == DockPane.AppearanceStyle.Document;
            bool ativo = documento ? DockPane.IsActiveDocumentPane : DockPane.IsActivated;
            using (Pen linha = new Pen(VS2012LightTheme.Destaque, 2))
            {
                int y = documento ? Height - 1 : 1;
                g.DrawLine(linha, 0, y, Width, y);
            }
            using (StringFormat formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                foreach (Tab aba in Tabs)
                {
                    Rectangle r = aba.Rectangle.Value;
                    bool selecionada = aba.Content == DockPane.ActiveContent;
                    Color fundo = selecionada ? (ativo || !documento ? VS2012LightTheme.Destaque : VS2012LightTheme.Inativo) : VS2012LightTheme.Fundo;
                    if (!documento && selecionada)
                        fundo = Color.White;
                    Color texto = selecionada && documento && ativo ? Color.White : (selecionada && !documento ? VS2012LightTheme.Destaque : Color.Black);
                    using (SolidBrush pincel = new SolidBrush(fundo))
                        g.FillRectangle(pincel, r);
                    using (SolidBrush pincel = new SolidBrush(texto))
                        g.DrawString(aba.Content.DockHandler.TabText ?? "", Font, pincel, r, formato);
                }
            }
        }
    }

    /// <summary>Title bar of a tool window pane; blue while the pane has focus.</summary>
    internal class Legenda : DockPaneCaptionBase
    {
        public Legenda(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            Font = SystemFonts.MenuFont;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        /// <summary>
        /// Paints the caption text alone. The library's caption also has close, auto-hide and
        /// options buttons, so a tool window cannot be closed or pinned from here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            bool ativo = DockPane.IsActivated;
            e.Graphics.Clear(ativo ? VS2012LightTheme.Destaque : VS2012LightTheme.Fundo);
            Rectangle r = new Rectangle(4, 0, Width - 8, Height);
            using (StringFormat formato = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            using (SolidBrush pincel = new SolidBrush(ativo ? Color.White : Color.Black))
                e.Graphics.DrawString(DockPane.CaptionText ?? "", Font, pincel, r, formato);
        }
    }

    /// <summary>Tabs of auto-hidden panes along the panel's edges.</summary>
    internal class FaixaOcultas : AutoHideStripBase
    {
        private static readonly DockState[] Lados = { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide };

        public FaixaOcultas(DockPanel panel) : base(panel)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            Font = SystemFonts.MenuFont;
            BackColor = VS2012LightTheme.Fundo;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 8;
        }

        // The strip spans the whole panel and relies on a window region to let the docked windows
        // show through; mono does not cut child windows by region, so it is kept behind them.
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Layout += (s, a) =>
                {
                    if (Parent != null && Parent.Controls.GetChildIndex(this) != Parent.Controls.Count - 1)
                        SendToBack();
                };
        }

        private IEnumerable<KeyValuePair<Tab, Rectangle>> Abas()
        {
            using (Graphics g = CreateGraphics())
            {
                foreach (DockState lado in Lados)
                {
                    Rectangle faixa = GetTabStripRectangle(lado);
                    bool vertical = lado == DockState.DockLeftAutoHide || lado == DockState.DockRightAutoHide;
                    int pos = vertical ? faixa.Y : faixa.X;
                    foreach (Pane painel in GetPanes(lado))
                    {
                        foreach (Tab aba in painel.AutoHideTabs)
                        {
                            int tam = (int)g.MeasureString(aba.Content.DockHandler.TabText ?? "", Font).Width + 16;
                            yield return new KeyValuePair<Tab, Rectangle>(aba, vertical
                                ? new Rectangle(faixa.X, pos, faixa.Width, tam)
                                : new Rectangle(pos, faixa.Y, tam, faixa.Height));
                            pos += tam + 2;
                        }
                    }
                }
            }
        }

        protected override IDockContent HitTest(Point point)
        {
            foreach (KeyValuePair<Tab, Rectangle> aba in Abas())
            {
                if (aba.Value.Contains(point))
                    return aba.Key.Content;
            }
            return null;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (KeyValuePair<Tab, Rectangle> aba in Abas())
            {
                if (aba.Key == tab)
                    return aba.Value;
            }
            return Rectangle.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(VS2012LightTheme.Fundo);
            using (StringFormat horizontal = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (StringFormat vertical = new StringFormat(StringFormatFlags.DirectionVertical) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (KeyValuePair<Tab, Rectangle> aba in Abas())
                {
                    e.Graphics.FillRectangle(Brushes.White, aba.Value);
                    e.Graphics.DrawRectangle(Pens.Gray, aba.Value);
                    e.Graphics.DrawString(aba.Key.Content.DockHandler.TabText ?? "", Font, Brushes.Black, aba.Value,
                        aba.Value.Height > aba.Value.Width ? vertical : horizontal);
                }
            }
        }
    }

    /// <summary>Splitter of a dock window or auto-hide window; dragging it resizes the window.</summary>
    internal class Divisor : SplitterBase
    {
        private readonly ISplitterHost hospedeiro;

        public Divisor(ISplitterHost host)
        {
            hospedeiro = host;
            BackColor = VS2012LightTheme.Fundo;
        }

        protected override int SplitterSize
        {
            get
            {
                Measures medidas = hospedeiro.DockPanel.Theme.Measures;
                return hospedeiro.IsDockWindow ? medidas.SplitterSize : medidas.AutoHideSplitterSize;
            }
        }

        protected override void StartDrag()
        {
            hospedeiro.DockPanel.BeginDrag(hospedeiro, Parent.RectangleToScreen(Bounds));
        }
    }

    /// <summary>Drop target for a panel edge (or the document area): one square.</summary>
    internal class IndicadorLado : Control, DockPanel.IPanelIndicator
    {
        internal const int Lado = 28;
        private readonly DockStyle estilo;
        private DockStyle status = DockStyle.None;

        public IndicadorLado(DockStyle style)
        {
            estilo = style;
            Size = new Size(Lado, Lado);
        }

        public DockStyle Status
        {
            get { return status; }
            set { status = value; Invalidate(); }
        }

        public DockStyle HitTest(Point pt)
        {
            return Visible && ClientRectangle.Contains(PointToClient(pt)) ? estilo : DockStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            IndicadorCruz.DesenhaAlvo(e.Graphics, ClientRectangle, estilo, status == estilo);
        }
    }

    /// <summary>Drop target over a pane: five squares in a cross (top, left, fill, right, bottom).</summary>
    internal class IndicadorCruz : Control, DockPanel.IPaneIndicator
    {
        private const int L = IndicadorLado.Lado;
        private DockStyle status = DockStyle.None;

        public IndicadorCruz()
        {
            Size = new Size(3 * L, 3 * L);
        }

        public DockStyle Status
        {
            get { return status; }
            set { status = value; Invalidate(); }
        }

        private static IEnumerable<KeyValuePair<DockStyle, Rectangle>> Alvos()
        {
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Top, new Rectangle(L, 0, L, L));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Left, new Rectangle(0, L, L, L));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Fill, new Rectangle(L, L, L, L));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Right, new Rectangle(2 * L, L, L, L));
            yield return new KeyValuePair<DockStyle, Rectangle>(DockStyle.Bottom, new Rectangle(L, 2 * L, L, L));
        }

        public GraphicsPath DisplayingGraphicsPath
        {
            get
            {
                GraphicsPath caminho = new GraphicsPath();
                foreach (KeyValuePair<DockStyle, Rectangle> alvo in Alvos())
                    caminho.AddRectangle(alvo.Value);
                return caminho;
            }
        }

        public DockStyle HitTest(Point pt)
        {
            if (!Visible)
                return DockStyle.None;
            Point p = PointToClient(pt);
            foreach (KeyValuePair<DockStyle, Rectangle> alvo in Alvos())
            {
                if (alvo.Value.Contains(p))
                    return alvo.Key;
            }
            return DockStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (KeyValuePair<DockStyle, Rectangle> alvo in Alvos())
                DesenhaAlvo(e.Graphics, alvo.Value, alvo.Key, status == alvo.Key);
        }

        /// <summary>A square with a blue bar on the side it docks to (the whole square for fill).</summary>
        internal static void DesenhaAlvo(Graphics g, Rectangle r, DockStyle estilo, bool marcado)
        {
            g.FillRectangle(marcado ? Brushes.LightSkyBlue : Brushes.White, r);
            g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
            Rectangle barra = Rectangle.Inflate(r, -5, -5);
            int t = barra.Width / 3;
            switch (estilo)
            {
                case DockStyle.Left: barra.Width = t; break;
                case DockStyle.Right: barra.X = barra.Right - t; barra.Width = t; break;
                case DockStyle.Top: barra.Height = t; break;
                case DockStyle.Bottom: barra.Y = barra.Bottom - t; barra.Height = t; break;
            }
            using (SolidBrush pincel = new SolidBrush(VS2012LightTheme.Destaque))
                g.FillRectangle(pincel, barra);
        }
    }

    /// <summary>Half-transparent rectangle showing where a dragged pane would land.</summary>
    internal class Contorno : DockOutlineBase
    {
        private readonly DragForm janela = new DragForm { BackColor = SystemColors.Highlight, Opacity = 0.5 };

        protected override void OnShow()
        {
            Rectangle r = Area();
            if (r.IsEmpty)
            {
                janela.Hide();
                return;
            }
            janela.Bounds = r;
            janela.Show(false);
        }

        protected override void OnClose()
        {
            janela.Close();
        }

        /// <summary>
        /// Halves the target's client area for every edge, and for Fill it keeps the whole area,
        /// since that case falls through the switch. When docking to a panel edge, the library
        /// instead sizes the outline by the panel's DockLeftPortion, DockRightPortion,
        /// DockTopPortion or DockBottomPortion.
        /// </summary>
        private Rectangle Area()
        {
            if (DockTo == null)
                return FloatWindowBounds;
            Rectangle r = DockTo.RectangleToScreen(DockTo.ClientRectangle);
            switch (Dock)
            {
                case DockStyle.Left: r.Width /= 2; break;
                case DockStyle.Right: r.X += r.Width / 2; r.Width /= 2; break;
                case DockStyle.Top: r.Height /= 2; break;
                case DockStyle.Bottom: r.Y += r.Height / 2; r.Height /= 2; break;
                case DockStyle.None: return Rectangle.Empty;
            }
            return r;
        }
    }
}
