// Stand-in for the docking library's VS2012 light theme (WeifenLuo.WinFormsUI.Docking.VS2012LightTheme),
// which no registry serves here. A ThemeBase whose extender sets all thirteen factories, with plain
// painted tabs, captions, splitters and drag indicators.
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2012LightTheme : ThemeBase
    {
        /// <summary>
        /// These three colours are fixed. The library's theme takes its colours from a palette read
        /// from a bundled Visual Studio theme file, and this class never fills one, so every
        /// control in this theme paints with these values.
        /// </summary>
        internal static readonly Color Fundo = Color.FromArgb(238, 238, 242);
        internal static readonly Color Destaque = Color.FromArgb(0, 122, 204);
        internal static readonly Color Inativo = Color.FromArgb(204, 206, 219);

        public VS2012LightTheme()
        {
            Fabrica f = new Fabrica();
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.DockWindowFactory = f;
            Extender.FloatWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.WindowSplitterControlFactory = f;
        }

        // The library's pane and window constructors are open to subclasses only.
        private class Painel : DockPane
        {
            public Painel(IDockContent c, DockState s, bool show) : base(c, s, show) { }
            public Painel(IDockContent c, FloatWindow f, bool show) : base(c, f, show) { }
            public Painel(IDockContent c, DockPane p, DockAlignment a, double prop, bool show) : base(c, p, a, prop, show) { }
            public Painel(IDockContent c, Rectangle r, bool show) : base(c, r, show) { }
        }

        private class Janela : DockWindow
        {
            public Janela(DockPanel panel, DockState state) : base(panel, state) { }
        }

        private class JanelaSolta : FloatWindow
        {
            public JanelaSolta(DockPanel panel, DockPane pane) : base(panel, pane) { }
            public JanelaSolta(DockPanel panel, DockPane pane, Rectangle r) : base(panel, pane, r) { }
        }

        private class Fabrica : DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneFactory,
            DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IDockPaneStripFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IFloatWindowFactory,
            DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory,
            DockPanelExtender.IWindowSplitterControlFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                return new FaixaOcultas(panel);
            }

            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
            {
                return new DockPanel.AutoHideWindowControl(panel);
            }

            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler)
            {
                return new DockPanel.DockDragHandler.DockIndicator(handler);
            }

            public DockOutlineBase CreateDockOutline()
            {
                return new Contorno();
            }

            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
            {
                return new Legenda(pane);
            }

            public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show)
            {
                return new Painel(content, visibleState, show);
            }

            public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show)
            {
                return new Painel(content, floatWindow, show);
            }

            public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
            {
                return new Painel(content, previousPane, alignment, proportion, show);
            }

            public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show)
            {
                return new Painel(content, floatWindowBounds, show);
            }

            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
            {
                return new DockPane.SplitterControlBase(pane) { BackColor = Fundo };
            }

            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new FaixaAbas(pane);
            }

            public DockWindow CreateDockWindow(DockPanel panel, DockState dockState)
            {
                return new Janela(panel, dockState);
            }

            public FloatWindow CreateFloatWindow(DockPanel panel, DockPane pane)
            {
                return new JanelaSolta(panel, pane);
            }

            public FloatWindow CreateFloatWindow(DockPanel panel, DockPane pane, Rectangle bounds)
            {
                return new JanelaSolta(panel, pane, bounds);
            }

            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
            {
                return new IndicadorCruz();
            }

            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
            {
                return new IndicadorLado(style);
            }

            public SplitterBase CreateSplitterControl(ISplitterHost host)
            {
                return new Divisor(host);
            }
        }
    }
}
