/*
 * Tool palette window for the label editor. Each button click passes a Ferramenta to
 * SelecionarFerramenta, which clears the current shape selection, paints the chosen button orange
 * with highlight text and resets the others. The handler then sets the matching DrawingOption on
 * the parent's drawing area. The shapes button does not pick a tool itself: it opens a context
 * menu, and the chosen menu item decides the shape and the icon the button shows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using Ralroto.Etiquetas;
using DrawingBoard2;
using Util;

namespace Ralroto.Etiquetas.Win
{
	/// <summary>
	/// Descrição resumida de FormFerramentas.
	/// </summary>
	public partial class FormFerramentas : FormBase
	{
		// toda janela da aplicação deve receber no construtor a janela principal (pai)
		public FormFerramentas(FormEditorEtiquetas pai) : base(pai)
		{
			// Builds the buttons, the shape menu and the image list that SelecionarFerramenta
			// recolors, so it has to run before Load fires.
			InitializeComponent();
		}

		/// <summary>
		/// Holds the last tool passed to SelecionarFerramenta; it is assigned only after all
		/// buttons have been recolored.
		/// </summary>
		private Ferramenta ferramentaSelecionada;
		private void FormFerramentas_Load(object sender, System.EventArgs e)
		{
			// Opens with the selection tool highlighted. Only SelecionarFerramenta is called here,
			// so Desenho.Option is not assigned by this handler.
			SelecionarFerramenta(Ferramenta.Selecionar);
		}

		/// <summary>
		/// Sets SelectedElement to null first, so switching tools drops whatever shape was
		/// selected. The four shape tools share btnRetangulo and pick its icon by ImageIndex,
		/// following the imageFormas key order: 0 rectangle, 1 circle, 2 five-point star, 3
		/// four-point star. For example, Ferramenta.Estrela gives ImageIndex 2 with an orange
		/// background.
		/// </summary>
		public void SelecionarFerramenta(Ferramenta ferramenta)
		{
			Pai.AreaDesenho.Desenho.ShapeManager.SelectedElement = null;
			if (ferramenta == Ferramenta.Retangulo)
			{
				btnRetangulo.ImageIndex = 0;
				btnRetangulo.BackColor = corFerramenteSelecionada;
				btnRetangulo.ForeColor = SystemColors.HighlightText;
			}
			else if (ferramenta == Ferramenta.Elipse)
			{
				btnRetangulo.ImageIndex = 1;
				btnRetangulo.BackColor = corFerramenteSelecionada;
				btnRetangulo.ForeColor = SystemColors.HighlightText;
			}
			else if (ferramenta == Ferramenta.Estrela)
			{
				btnRetangulo.ImageIndex = 2;
				btnRetangulo.BackColor = corFerramenteSelecionada;
				btnRetangulo.ForeColor = SystemColors.HighlightText;
			}
			else if (ferramenta == Ferramenta.Estrela4Pontas)
			{
				btnRetangulo.ImageIndex = 3;
				btnRetangulo.BackColor = corFerramenteSelecionada;
				btnRetangulo.ForeColor = SystemColors.HighlightText;
			}
			else
			{
				// This branch runs only for non-shape tools, so the comparison is false here. The
				// shapes button goes Transparent with ControlText and keeps its last shape icon.
				btnRetangulo.BackColor = ferramenta == Ferramenta.Retangulo ? corFerramenteSelecionada : Color.Transparent;
				btnRetangulo.ForeColor = ferramenta == Ferramenta.Retangulo ? SystemColors.HighlightText : SystemColors.ControlText;
			}
			// Each button is compared with the tool on its own line, so only matching buttons turn
			// orange and all others turn Transparent. Ferramenta.Mover matches both btnMover and
			// btnPan.
			btnSelecionar.BackColor = ferramenta == Ferramenta.Selecionar ? corFerramenteSelecionada : Color.Transparent;
			btnSelecionar.ForeColor = ferramenta == Ferramenta.Selecionar ? SystemColors.HighlightText : SystemColors.ControlText;
			btnMover.BackColor = ferramenta == Ferramenta.Mover ? corFerramenteSelecionada : Color.Transparent;
			btnMover.ForeColor = ferramenta == Ferramenta.Mover ? SystemColors.HighlightText : SystemColors.ControlText;
			btnLinha.BackColor = ferramenta == Ferramenta.Linha ? corFerramenteSelecionada : Color.Transparent;
			btnLinha.ForeColor = ferramenta == Ferramenta.Linha ? SystemColors.HighlightText : SystemColors.ControlText;
			btnTexto.BackColor = ferramenta == Ferramenta.Texto ? corFerramenteSelecionada : Color.Transparent;
			btnTexto.ForeColor = ferramenta == Ferramenta.Texto ? SystemColors.HighlightText : SystemColors.ControlText;
			btnImagem.BackColor = ferramenta == Ferramenta.Imagem ? corFerramenteSelecionada : Color.Transparent;
			btnImagem.ForeColor = ferramenta == Ferramenta.Imagem ? SystemColors.HighlightText : SystemColors.ControlText;
			btnCodigoBarras.BackColor = ferramenta == Ferramenta.CodigoBarras ? corFerramenteSelecionada : Color.Transparent;
			btnCodigoBarras.ForeColor = ferramenta == Ferramenta.CodigoBarras ? SystemColors.HighlightText : SystemColors.ControlText;
			btnQRCode.BackColor = ferramenta == Ferramenta.QRCode ? corFerramenteSelecionada : Color.Transparent;
			btnQRCode.ForeColor = ferramenta == Ferramenta.QRCode ? SystemColors.HighlightText : SystemColors.ControlText;
			btnNumeroSequencial.BackColor = ferramenta == Ferramenta.Sequencial ? corFerramenteSelecionada : Color.Transparent;
			btnNumeroSequencial.ForeColor = ferramenta == Ferramenta.Sequencial ? SystemColors.HighlightText : SystemColors.ControlText;
			btnPan.BackColor = ferramenta == Ferramenta.Mover ? corFerramenteSelecionada : Color.Transparent;
			btnPan.ForeColor = ferramenta == Ferramenta.Mover ? SystemColors.HighlightText : SystemColors.ControlText;
			btnDataBind.BackColor = ferramenta == Ferramenta.DataBind ? corFerramenteSelecionada : Color.Transparent;
			btnDataBind.ForeColor = ferramenta == Ferramenta.DataBind ? SystemColors.HighlightText : SystemColors.ControlText;
			btnTextoSimples.BackColor = ferramenta == Ferramenta.TextoSimples ? corFerramenteSelecionada : Color.Transparent;
			btnTextoSimples.ForeColor = ferramenta == Ferramenta.TextoSimples ? SystemColors.HighlightText : SystemColors.ControlText;

			ferramentaSelecionada = ferramenta;
		}

		/// <summary>
		/// An opaque orange (alpha 255, red 255, green 165, blue 0), used as the background of the
		/// active tool button.
		/// </summary>
		Color corFerramenteSelecionada = Color.FromArgb(255, 255, 165, 0);

		/// <summary>
		/// Every tool handler follows this order: the palette is updated first, which also clears
		/// the selection, and then the drawing area's mode is switched.
		/// </summary>
		private void btnSelecionar_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Selecionar);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Selecionar; 
		}

		private void btnPan_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Mover);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Pan; 
		}

		private void btnLinha_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Linha);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Linha; 
		}

		private void btnRetangulo_Click(object sender, EventArgs e)
		{
			// Opens the shape menu at the mouse's screen position. No tool or DrawingOption
			// changes until an item is chosen in mnuFormas_ItemClicked.
			mnuFormas.Show(Cursor.Position);
		}

		private void btnElipse_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Elipse);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Elipse;
		}

		private void btnTexto_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Texto);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Texto; 
		}

		private void btnImagem_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Imagem);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Imagem; 
		}

		private void btnCodigoBarras_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.CodigoBarras);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.CodigoBarras; 
		}

		private void btnNumeroSequencial_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Sequencial);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Sequencial; 
		}

		private void btnDataBind_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.DataBind);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.DataBind; 
		}

		private void btnTextoSimples_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.TextoSimples);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.TextoSimples; 
		}

		/// <summary>
		/// Selects Estrela, the same tool and DrawingOption pair that the five-point star menu item
		/// sets.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Estrela);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Estrela; 
		}

		private void btnQRCode_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.QRCode);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.QRCode; 
		}

		private void btnEstrela4Pontas_Click(object sender, EventArgs e)
		{
			SelecionarFerramenta(Ferramenta.Estrela4Pontas);
			Pai.AreaDesenho.Desenho.Option = DrawingOption.Estrela4Pontas;
		}

		/// <summary>
		/// Maps each of the four menu items to its Ferramenta and DrawingOption. The five-point
		/// item maps to Estrela, and any other clicked item leaves the tool unchanged.
		/// </summary>
		private void mnuFormas_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem == mnuRetangulo)
			{
				SelecionarFerramenta(Ferramenta.Retangulo);
				Pai.AreaDesenho.Desenho.Option = DrawingOption.Retangulo;
			}
			else if (e.ClickedItem == mnuElipse)
			{
				SelecionarFerramenta(Ferramenta.Elipse);
				Pai.AreaDesenho.Desenho.Option = DrawingOption.Elipse;
			}
			else if (e.ClickedItem == mnuEstrela4Pontas)
			{
				SelecionarFerramenta(Ferramenta.Estrela4Pontas);
				Pai.AreaDesenho.Desenho.Option = DrawingOption.Estrela4Pontas;
			}
			else if (e.ClickedItem == mnuEstrela5Pontas)
			{
				SelecionarFerramenta(Ferramenta.Estrela);
				Pai.AreaDesenho.Desenho.Option = DrawingOption.Estrela;
			}
		}
	}
}
