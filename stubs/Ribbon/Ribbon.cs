// Stand-in for the Windows Forms ribbon control library (not served here): the ribbon, its form,
// tabs, panels, collections and theme colour table, written from the editor's calls. Plain look:
// tab headers and panel frames are painted, the items are small child controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle
    {
        Office_2013
    }

    public enum RibbonTheme
    {
        Blue
    }

    public enum RibbonColorPart
    {
        OrbDropDownBorder,
        OrbNormalBackground,
        OrbOptionNormal,
        OrbOptionPressed
    }

    public enum RibbonElementSizeMode
    {
        Medium,
        Overflow,
        DropDown
    }

    public enum RibbonArrowDirection
    {
        Left
    }

    /// <summary>
    /// A collection that hands each new element to its owner and tells the owner of every change.
    /// </summary>
    public class RibbonCollection<T> : Collection<T> where T : class
    {
        private readonly Action<T> _anexar;
        private readonly Action _mudou;

        internal RibbonCollection(Action<T> anexar, Action mudou)
        {
            _anexar = anexar;
            _mudou = mudou;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _anexar(item);
            _mudou();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            _anexar(item);
            _mudou();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _mudou();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _mudou();
        }
    }

    /// <summary>
    /// Colours set by part for the ribbons of the application.
    /// </summary>
    public class RibbonColorTable
    {
        private readonly Dictionary<RibbonColorPart, Color> _cores = new Dictionary<RibbonColorPart, Color>();

        /// <summary>
        /// Colours are stored here but never read, so the painting below ignores them, unlike the
        /// library, whose renderer paints the ribbon with the theme's colour table.
        /// </summary>
        public void SetColor(RibbonColorPart part, int red, int green, int blue)
        {
            _cores[part] = Color.FromArgb(red, green, blue);
        }
    }

    public static class Theme
    {
        private static readonly RibbonColorTable _tabela = new RibbonColorTable();

        public static RibbonColorTable ColorTable
        {
            get { return _tabela; }
        }
    }

    /// <summary>
    /// The form that hosts a ribbon.
    /// </summary>
    public class RibbonForm : Form
    {
    }

    /// <summary>
    /// Text and Visible of a tab, panel or item; changing either tells the owner.
    /// </summary>
    public abstract class RibbonElemento
    {
        private string _text;
        private bool _visible = true;
        internal Action Mudou;

        public string Text
        {
            get { return _text; }
            set { _text = value; Avisar(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Avisar(); }
        }

        internal void Avisar()
        {
            if (Mudou != null)
                Mudou();
        }
    }

    public class RibbonTab : RibbonElemento
    {
        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>(p => p.Mudou = Avisar, Avisar);
        }

        public RibbonCollection<RibbonPanel> Panels { get; private set; }
    }

    public class RibbonPanel : RibbonElemento
    {
        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(i => i.Mudou = Avisar, Avisar);
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }

        /// <summary>
        /// ButtonMoreEnabled and ButtonMoreVisible are only kept in this stub and no button is
        /// drawn, unlike the library, where they show and enable the panel's dialog launcher button
        /// in its caption.
        /// </summary>
        public bool ButtonMoreEnabled { get; set; }

        public bool ButtonMoreVisible { get; set; }
    }

    /// <summary>
    /// The application menu's drop-down; it keeps what is set on it.
    /// </summary>
    public class RibbonOrbDropDown : Control
    {
        public RibbonOrbDropDown()
        {
            // Recent items are kept but never shown here, since this drop-down is never opened; in
            // the library the orb opens it with these items listed.
            RecentItems = new RibbonCollection<RibbonItem>(i => { }, () => { });
        }

        /// <summary>
        /// Kept but ignored in this stub, as this drop-down is never painted.
        /// </summary>
        public int BorderRoundness { get; set; }

        public RibbonCollection<RibbonItem> RecentItems { get; private set; }
    }

    /// <summary>
    /// Small items shown in the band above the tab headers while Visible.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
        private bool _visible = true;
        private readonly Action _mudou;

        internal RibbonQuickAccessToolbar(Action mudou)
        {
            _mudou = mudou;
            Items = new RibbonCollection<RibbonItem>(i => i.Mudou = mudou, mudou);
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _mudou(); }
        }
    }

    /// <summary>
    /// Docked at the top of its form: the headers of the visible tabs and, for the selected one, its
    /// visible panels with their visible items. Any change is laid out again on the next message.
    /// </summary>
    public class Ribbon : Control
    {
        private const int AlturaLegenda = 16;

        private readonly List<KeyValuePair<Rectangle, RibbonTab>> _cabecalhos = new List<KeyValuePair<Rectangle, RibbonTab>>();
        private readonly List<KeyValuePair<Rectangle, RibbonPanel>> _molduras = new List<KeyValuePair<Rectangle, RibbonPanel>>();
        private readonly ToolTip _dica = new ToolTip { ShowAlways = true };
        private RibbonTab _abaSelecionada;
        private bool _layoutPendente;
        private int _topoPaineis;
        private bool _minimized;
        private Font _fonteAba;
        private Padding _tabsMargin = new Padding(12, 26, 20, 0);

        public Ribbon()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Dock = DockStyle.Top;
            BackColor = Color.FromArgb(250, 250, 250);
            Tabs = new RibbonCollection<RibbonTab>(t => t.Mudou = PedirLayout, PedirLayout);
            OrbDropDown = new RibbonOrbDropDown();
            OrbVisible = true;
            QuickAcessToolbar = new RibbonQuickAccessToolbar(PedirLayout);
        }

        public RibbonCollection<RibbonTab> Tabs { get; private set; }

        public RibbonOrbDropDown OrbDropDown { get; private set; }

        public RibbonQuickAccessToolbar QuickAcessToolbar { get; private set; }

        /// <summary>
        /// OrbImage, OrbStyle, OrbText and OrbVisible are only stored in this stub and no orb is
        /// drawn, unlike the library, which paints an orb button at the left of the ribbon while
        /// OrbVisible is true and opens OrbDropDown from it.
        /// </summary>
        public Image OrbImage { get; set; }

        public RibbonOrbStyle OrbStyle { get; set; }

        public string OrbText { get; set; }

        public bool OrbVisible { get; set; }

        /// <summary>
        /// Kept but ignored in this stub; the library switches its colour theme when this is set.
        /// </summary>
        public RibbonTheme ThemeColor { get; set; }

        /// <summary>
        /// True shows only the tab headers.
        /// </summary>
        public bool Minimized
        {
            get { return _minimized; }
            set { _minimized = value; PedirLayout(); }
        }

        public Font RibbonTabFont
        {
            get { return _fonteAba ?? Font; }
            set { _fonteAba = value; PedirLayout(); }
        }

        /// <summary>
        /// Left is where the first tab header starts, Top is the height of the band above them.
        /// </summary>
        public Padding TabsMargin
        {
            get { return _tabsMargin; }
            set { _tabsMargin = value; PedirLayout(); }
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 140); }
        }

        private void PedirLayout()
        {
            if (_layoutPendente)
                return;
            _layoutPendente = true;
            // Deferred, so an item's own event handler may change the ribbon without its control
            // being disposed under it.
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)Montar);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Montar();
        }

        private void Montar()
        {
            _layoutPendente = false;
            SuspendLayout();
            _dica.RemoveAll();
            while (Controls.Count > 0)
                Controls[0].Dispose();
            _cabecalhos.Clear();
            _molduras.Clear();

            if (QuickAcessToolbar.Visible)
            {
                int xAcessoRapido = TabsMargin.Left;
                foreach (RibbonItem item in QuickAcessToolbar.Items.Where(i => i.Visible))
                {
                    Control c = Adicionar(item, false, 0);
                    c.Location = new Point(xAcessoRapido, 2);
                    xAcessoRapido += c.Width + 2;
                }
            }

            int x = TabsMargin.Left;
            int alturaAba = RibbonTabFont.Height + 8;
            List<RibbonTab> abas = Tabs.Where(t => t.Visible).ToList();
            if (!abas.Contains(_abaSelecionada))
                _abaSelecionada = abas.FirstOrDefault();
            foreach (RibbonTab aba in abas)
            {
                int largura = TextRenderer.MeasureText(aba.Text ?? "", RibbonTabFont).Width + 20;
                _cabecalhos.Add(new KeyValuePair<Rectangle, RibbonTab>(new Rectangle(x, TabsMargin.Top, largura, alturaAba), aba));
                x += largura;
            }
            _topoPaineis = TabsMargin.Top + alturaAba;

            if (!Minimized && _abaSelecionada != null)
            {
                int alturaConteudo = Height - _topoPaineis - AlturaLegenda - 6;
                x = 4;
                foreach (RibbonPanel painel in _abaSelecionada.Panels.Where(p => p.Visible))
                {
                    // Items fill columns top down; a large item takes a whole column.
                    int cx = x + 4, cy = 0, larguraColuna = 0;
                    foreach (RibbonItem item in painel.Items.Where(i => i.Visible))
                    {
                        Control c = Adicionar(item, item.Grande, alturaConteudo);
                        if (cy > 0 && cy + c.Height > alturaConteudo)
                        {
                            cx += larguraColuna + 4;
                            cy = 0;
                            larguraColuna = 0;
                        }
                        c.Location = new Point(cx, _topoPaineis + 4 + cy);
                        larguraColuna = Math.Max(larguraColuna, c.Width);
                        cy += c.Height + 1;
                    }
                    if (cy > 0)
                        cx += larguraColuna + 4;
                    int larguraPainel = Math.Max(cx - x, TextRenderer.MeasureText(painel.Text ?? "", Font).Width + 12);
                    Rectangle moldura = new Rectangle(x, _topoPaineis + 2, larguraPainel, Height - _topoPaineis - 5);
                    _molduras.Add(new KeyValuePair<Rectangle, RibbonPanel>(moldura, painel));
                    x += larguraPainel + 2;
                }
            }
            ResumeLayout();
            Invalidate();
        }

        private Control Adicionar(RibbonItem item, bool grande, int alturaGrande)
        {
            Control c = item.CriarControle(Font, grande, alturaGrande);
            c.TabStop = false;
            Controls.Add(c);
            string dica = string.IsNullOrEmpty(item.ToolTipTitle) ? item.ToolTip : item.ToolTipTitle + Environment.NewLine + item.ToolTip;
            if (!string.IsNullOrEmpty(dica))
                _dica.SetToolTip(c, dica);
            return c;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<Rectangle, RibbonTab> par in _cabecalhos)
            {
                if (par.Key.Contains(e.Location) && par.Value != _abaSelecionada)
                {
                    _abaSelecionada = par.Value;
                    Montar();
                    return;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, _topoPaineis);
            g.DrawLine(SystemPens.ControlDark, 0, _topoPaineis, Width, _topoPaineis);
            foreach (KeyValuePair<Rectangle, RibbonTab> par in _cabecalhos)
            {
                Rectangle r = par.Key;
                if (par.Value == _abaSelecionada)
                {
                    using (Brush fundo = new SolidBrush(BackColor))
                        g.FillRectangle(fundo, r.X, r.Y, r.Width, r.Height + 1);
                    g.DrawLines(SystemPens.ControlDark, new[] { new Point(r.Left, r.Bottom), new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom) });
                }
                TextRenderer.DrawText(g, par.Value.Text, RibbonTabFont, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            foreach (KeyValuePair<Rectangle, RibbonPanel> par in _molduras)
            {
                Rectangle r = par.Key;
                g.DrawLine(SystemPens.ControlDark, r.Right, r.Top + 2, r.Right, r.Bottom - 2);
                Rectangle legenda = new Rectangle(r.X, r.Bottom - AlturaLegenda, r.Width, AlturaLegenda);
                TextRenderer.DrawText(g, par.Value.Text, Font, legenda, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _dica.Dispose();
                OrbDropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
