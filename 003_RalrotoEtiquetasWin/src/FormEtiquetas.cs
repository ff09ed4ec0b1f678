/*
 * Implements a label-sheet picker for a shared drawing board. The sheet is shown as a grid of
 * small buttons on two tabs. On "Uma" each button keeps its own drawing as XML. On "Todas" the
 * board edits one template, which an empty button falls back to. Every selection change writes the
 * board's current XML into the item being left, loads the next item's XML or the template, and
 * renders a thumbnail. For the LivroDuplo and LivroSimples formats, a second list of six pieces is
 * kept, and pieces 0↔5, 1↔4 and 2↔3 are saved in pairs. A clone mode copies one button's XML onto
 * the next button clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Util;
using ENT;
using Ralroto.Etiquetas.Win.Properties;

namespace Ralroto.Etiquetas.Win
{
    public partial class FormEtiquetas : FormBase
    {
        private const int FatorCorrecaoComprimentoAltura = 4;
        /// <summary>
        /// The label shape built in the constructor from the product's measurements, and handed to
        /// the drawing board as its page.
        /// </summary>
        public DrawingBoard2.Shapes.Etiqueta TipoEtiquetaSelecionada
        {
            get { return etiqueta; }
        }
        /// <summary>
        /// Grid buttons for the "Uma" tab, in row-major order: the index is y *
        /// QuantidadeEtiquetasX + x. CriarEtiquetas clears and refills whatever list is assigned
        /// here.
        /// </summary>
        private List<MiniEtiqueta> _miniEtiquetas;
        public List<MiniEtiqueta> MiniEtiquetas
        {
            get { return _miniEtiquetas; }
            set { _miniEtiquetas = value; }
        }
        /// <summary>
        /// A second grid, the same size as _miniEtiquetas, filled only for LivroDuplo and
        /// LivroSimples. It is drawn on the "Todas" tab, and its items also serve as the fallback
        /// XML for the "Uma" item with the same CDIndex.
        /// </summary>
        private List<MiniEtiqueta> _miniEtiquetasCD;
        public List<MiniEtiqueta> MiniEtiquetasCD
        {
            get { return _miniEtiquetasCD; }
            set { _miniEtiquetasCD = value; }
        }
        /// <summary>
        /// When true, the next mini-label click on the "Uma" tab receives the XML of
        /// _etiquetaSelecionada before the normal selection logic runs.
        /// </summary>
        private bool _clonando;
        public bool Clonando
        {
            get { return _clonando; }
            // The parent editor's message line shows the destination prompt while cloning and is
            // emptied when cloning ends.
            set
            {
                if (value)
                    _pai.Mensagem = "Selecione a etiqueta destino";
                else
                    _pai.Mensagem = "";

                _clonando = value;
            }
        }
        private int _quantidadeEtiquetasX;
        /// <summary>
        /// Column count of the sheet. The setter rejects values below 1, so the divisions in
        /// DesenharEtiquetas and DesenharEtiquetasCD never divide by zero.
        /// </summary>
        public int QuantidadeEtiquetasX
        {
            get
            {
                return _quantidadeEtiquetasX;
            }
            set
            {
                if (value < 1)
                    throw (new Exception("Quantidade de etiquetas X deve ser maior que zero."));

                _quantidadeEtiquetasX = value;
            }
        }
        private int _quantidadeEtiquetasY;
        public int QuantidadeEtiquetasY
        {
            get
            {
                return _quantidadeEtiquetasY;
            }
            set
            {
                if (value < 1)
                    throw (new Exception("Quantidade de etiquetas Y deve ser maior que zero."));

                _quantidadeEtiquetasY = value;
            }
        }
        private FormatoProdutoEnum _formatoProduto;
        public FormatoProdutoEnum FormatoProduto
        {
            get
            {
                return _formatoProduto;
            }
            set
            {
                _formatoProduto = value;
            }
        }
        /// <summary>
        /// Holds the template XML edited on the "Todas" tab. It is not placed in any panel. An
        /// "Uma" item whose Xml is empty shows this template.
        /// </summary>
        private MiniEtiqueta _etiquetaTodasEditada;
        public MiniEtiqueta EtiquetaTodasEditada
        {
            get { return _etiquetaTodasEditada; }
            set { _etiquetaTodasEditada = value; }
        }
        /// <summary>
        /// The item whose drawing is on the board now. Clicking another item first writes the
        /// board's XML back into this one, so it must always point at the item that was last
        /// loaded.
        /// </summary>
        private MiniEtiqueta _etiquetaSelecionada;
        public MiniEtiqueta EtiquetaSelecionada
        {
            get { return _etiquetaSelecionada; }
            set { _etiquetaSelecionada = value; }
        }
        /// <summary>
        /// True while the board shows the template rather than a single item. The click handlers
        /// read it to decide where the board's XML is saved before another item is loaded.
        /// </summary>
        private bool _todas;
        public bool Todas
        {
            get { return _todas; }
            set { _todas = value; }
        }
        /// <summary>
        /// The owning editor form. It is used only to show the clone prompt.
        /// </summary>
        private FormEditorEtiquetas _pai;
        /// <summary>
        /// Grid position of the last selected "Uma" item, used to refresh only that item's
        /// thumbnail. The constructor sets both values to -1, which means "nothing selected yet"
        /// and makes the next click refresh every thumbnail.
        /// </summary>
        private int anteriorY = -1;
        private int anteriorX = 0;
        /// <summary>
        /// The one board shared by every item. Items store only serialized XML, and the board is
        /// cleared or loaded again on each selection change.
        /// </summary>
        private DrawingBoard2.Controls.DrawingBoard _desenho;
        private DrawingBoard2.Shapes.Etiqueta etiqueta;
        /// <summary>
        /// The order of steps matters. The quantities and FormatoProduto are set before
        /// CriarEtiquetas, because they decide the grid size and whether the CD list is filled. The
        /// selection and template placeholders are created before the first simulated click, so the
        /// handlers never meet a null selection. The shape is given to the board last and then
        /// redrawn.
        /// </summary>
        public FormEtiquetas(FormEditorEtiquetas pai, DrawingBoard2.Controls.DrawingBoard desenho, Produto produto)
            : base(pai)
        {
            // Resets the field initializer's 0, so that the first click refreshes every thumbnail.
            anteriorX = -1;
            anteriorY = -1;

            // Etiqueta que o formEtiquetas utiliza como padrão, para que não seja nula.
            etiqueta = new DrawingBoard2.Shapes.Etiqueta(
                borderRadius:0,
                onBorder:0,
                width: (int)produto.EtiquetaComprimento,
                height: (int)produto.EtiquetaAltura,
                backColor: Color.White,
                borderColor: Color.Black,
                defined: true,
                id: 2,
                folhaFlowAfastamento: 15,
                folhaMargemEsquerdaInteira : (int)produto.FolhaMargemEsquerda,
                folhaMargemSuperiorInteira : (int)produto.FolhaMargemSuperior,
                distanciaEntreColunas: (int)produto.EtiquetaDistanciaEntreColunas,
                distanciaEntreLinhas : (int)produto.EtiquetaDistanciaEntreLinhas,
                folhaQuantidadeColunas : produto.FolhaQuantidadeColunas,
                folhaQuantidadeLinhas : produto.FolhaQuantidadeLinhas
            );
            InitializeComponent();

            _pai = pai;

            _miniEtiquetas = new List<MiniEtiqueta>();
            _miniEtiquetasCD = new List<MiniEtiqueta>();

            // Going through the property setters means a product with zero rows or columns throws
            // here, before any button is created.
            this.QuantidadeEtiquetasX = produto.FolhaQuantidadeColunas;
            this.QuantidadeEtiquetasY = produto.FolhaQuantidadeLinhas;
            this.FormatoProduto = produto.Formato;
            _desenho = desenho;
            CriarEtiquetas();

            flowUma.Controls.Clear();
            flowTodas.Controls.Clear();

            // Caso seja Livro Duplo ou Simples
            if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                DesenharEtiquetasCD(flowUma, flowTodas);
            else
                DesenharEtiquetas(flowUma, flowTodas);

            // Empty placeholder objects: a first click has somewhere to write the board's XML and
            // a template to compare against.
            _etiquetaSelecionada = new MiniEtiqueta();
            _etiquetaTodasEditada = new MiniEtiqueta();

            // The CD path requires _miniEtiquetasCD to hold at least one item, which the quantity
            // setters ensure.
            if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                miniEtiquetasCD_Click(_miniEtiquetasCD[0], null);
            else
                miniEtiquetas_Click(_etiquetaTodasEditada, null);
            
            _desenho.Etiqueta = etiqueta;
            _desenho.ReDraw();
        }

        public void AtivarNumeroSequencial()
        {
        }

        public void DesativarNumeroSequencial()
        {
        }

        #region Métodos Genéricos
        /// <summary>
        /// Rebuilds the grids as one fresh item per cell, each with empty Xml, so every item starts
        /// out showing the template. For example, 3 columns and 2 rows produce six items, and index
        /// 4 is x=1, y=1. The two checks repeat the setter rules for a caller that assigned the
        /// backing fields some other way.
        /// </summary>
        public void CriarEtiquetas()
        {

            if (_quantidadeEtiquetasY < 1)
                throw (new Exception("A quantidade de etiquetas X deve ser maior que 0."));

            if (_quantidadeEtiquetasX < 1)
                throw (new Exception("A quantidade de etiquetas Y deve ser maior que 0."));

            _miniEtiquetas.Clear();

            for (int y = 0; y < _quantidadeEtiquetasY; y++)
            {
                for (int x = 0; x < _quantidadeEtiquetasX; x++)
                {
                    MiniEtiqueta miniEtiqueta = new MiniEtiqueta();
                    miniEtiqueta.PosicaoX = x;
                    miniEtiqueta.PosicaoY = y;
                    miniEtiqueta.Xml = "";
                    _miniEtiquetas.Add(miniEtiqueta);
                }
            }

            // The CD list mirrors the main grid cell for cell, so that _miniEtiquetasCD[CDIndex]
            // always exists for every "Uma" item.
            if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
            {
                _miniEtiquetasCD.Clear();

                for (int y = 0; y < _quantidadeEtiquetasY; y++)
                {
                    for (int x = 0; x < _quantidadeEtiquetasX; x++)
                    {
                        MiniEtiqueta miniEtiqueta = new MiniEtiqueta();
                        miniEtiqueta.PosicaoX = x;
                        miniEtiqueta.PosicaoY = y;
                        miniEtiqueta.Xml = "";
                        _miniEtiquetasCD.Add(miniEtiqueta);
                    }
                }
            }
        }

        /// <summary>
        /// Cell size comes from flowUma's current size by integer division, done before the cast to
        /// decimal. With width 168, padding 5 and 3 columns: (168 - 4*5) / 3 = 148 / 3 = 49. The
        /// panels are then resized, so a later redraw starts from the new size.
        /// </summary>
        private void DesenharEtiquetas(FlowLayoutPanel flowUnica, FlowLayoutPanel flowTodas)
        {
            decimal larguraImagem = 0;
            decimal alturaImagem = 0;
            larguraImagem = (decimal)((flowUma.Width - ((_quantidadeEtiquetasX + 1) * flowUma.Padding.All)) / _quantidadeEtiquetasX);
            alturaImagem = (decimal)((flowUma.Height - ((_quantidadeEtiquetasY + 1) * flowUma.Padding.All)) / _quantidadeEtiquetasY);

            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
            {
                // This value only decides FlatStyle. NormalButton is set to true again a few lines
                // below for every "Uma" item.
                miniEtiqueta.NormalButton = (this.FormatoProduto == FormatoProdutoEnum.PaginaInteira);
                if (!miniEtiqueta.NormalButton)
                    miniEtiqueta.FlatStyle = FlatStyle.Standard;
                miniEtiqueta.Width = Convert.ToInt32(Math.Floor(larguraImagem));
                miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));
                miniEtiqueta.NormalButton = true;

                miniEtiqueta.Click += miniEtiquetas_Click;
                flowUnica.Controls.Add(miniEtiqueta);
            }

            // The panel width is the cells plus one gap more than the column count, with 3 pixels
            // added to each gap. With 3 columns of 49 and padding 5: 147 + 4 * 8 = 179.
            flowUnica.Width = Convert.ToInt32((_quantidadeEtiquetasX * larguraImagem) + (((_quantidadeEtiquetasX + 1) * (flowUnica.Padding.All + 3))));
            flowUnica.Height = Convert.ToInt32((_quantidadeEtiquetasY * alturaImagem) + ((_quantidadeEtiquetasY + 1) * (flowUnica.Padding.All + 3)));

            // The "Todas" panel gets new RoundButton objects that are kept in no list. A click on
            // one reaches miniEtiquetas_Click with a sender that matches no MiniEtiqueta, and only
            // the tab decides what happens.
            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
            {
                RoundButton etiqueta = new RoundButton();
                etiqueta.NormalButton = (this.FormatoProduto == FormatoProdutoEnum.PaginaInteira);
                if (etiqueta.NormalButton)
                    etiqueta.FlatStyle = FlatStyle.Flat;
                etiqueta.Width = Convert.ToInt32(Math.Floor(larguraImagem));
                etiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));
                etiqueta.Click += miniEtiquetas_Click;
                flowTodas.Controls.Add(etiqueta);
            }

            flowTodas.Width = Convert.ToInt32((_quantidadeEtiquetasX * larguraImagem) + ((_quantidadeEtiquetasX + 1) * (flowTodas.Padding.All + 3)));
            flowTodas.Height = Convert.ToInt32((_quantidadeEtiquetasY * alturaImagem) + ((_quantidadeEtiquetasY + 1) * (flowTodas.Padding.All + 3)));
        }

        /// <summary>
        /// Lays out the CD pieces by their index k in the list. Pieces 0 and 5 are squares whose
        /// side is the cell height and have CD set. Pieces 1 and 4 are 6 pixels wide. Every other
        /// index is 46 pixels wide. Each item records k as CDIndex, which later selects its partner
        /// in _miniEtiquetasCD.
        /// </summary>
        private void DesenharEtiquetasCD(FlowLayoutPanel flowUnica, FlowLayoutPanel flowTodas)
        {
            decimal larguraImagem = 0;
            decimal alturaImagem = 0;
            larguraImagem = (decimal)((flowUma.Width - ((_quantidadeEtiquetasX + 1) * flowUma.Padding.All)) / _quantidadeEtiquetasX);
            alturaImagem = (decimal)((flowUma.Height - ((_quantidadeEtiquetasY + 1) * flowUma.Padding.All)) / _quantidadeEtiquetasY);

            int k = 0;
            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
            {
                miniEtiqueta.CDIndex = k;

                if (k == 0 || k == 5)
                {
                    miniEtiqueta.NormalButton = (this.FormatoProduto == FormatoProdutoEnum.PaginaInteira);
                    miniEtiqueta.CD = true;
                    if (!miniEtiqueta.NormalButton)
                        miniEtiqueta.FlatStyle = FlatStyle.Standard;
                    miniEtiqueta.Width = Convert.ToInt32(Math.Floor(alturaImagem));
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowUnica.Controls.Add(miniEtiqueta);
                }
                else if (k == 1 || k == 4)
                {
                    miniEtiqueta.NormalButton = true;
                    miniEtiqueta.Width = 6;
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowUnica.Controls.Add(miniEtiqueta);
                }
                else
                {
                    miniEtiqueta.NormalButton = true;
                    miniEtiqueta.Width = 46;
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowUnica.Controls.Add(miniEtiqueta);
                }

                k++;
            }

            // Uses X + 3 gaps instead of X + 1, unlike the plain grid.
            flowUnica.Width = Convert.ToInt32((_quantidadeEtiquetasX * larguraImagem) + ((_quantidadeEtiquetasX + 3) * (flowUnica.Padding.All + 3)));
            flowUnica.Height = Convert.ToInt32((_quantidadeEtiquetasY * alturaImagem) + ((_quantidadeEtiquetasY + 1) * (flowUnica.Padding.All + 3)));

            k = 0;
            // Here the "Todas" panel holds the real _miniEtiquetasCD items, so clicks on that tab
            // can be matched to a piece through CDIndex.
            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetasCD)
            {
                miniEtiqueta.CDIndex = k;

                if (k == 0 || k == 5)
                {
                    miniEtiqueta.NormalButton = (this.FormatoProduto == FormatoProdutoEnum.PaginaInteira);
                    miniEtiqueta.CD = true;
                    if (miniEtiqueta.NormalButton)
                        miniEtiqueta.FlatStyle = FlatStyle.Flat;
                    miniEtiqueta.Width = Convert.ToInt32(Math.Floor(alturaImagem));
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowTodas.Controls.Add(miniEtiqueta);
                }
                else if (k == 1 || k == 4)
                {
                    miniEtiqueta.NormalButton = true;
                    miniEtiqueta.FlatStyle = FlatStyle.Flat;
                    miniEtiqueta.Width = 6;
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowTodas.Controls.Add(miniEtiqueta);
                }
                else
                {
                    miniEtiqueta.NormalButton = true;
                    miniEtiqueta.FlatStyle = FlatStyle.Flat;
                    miniEtiqueta.Width = 46;
                    miniEtiqueta.Height = Convert.ToInt32(Math.Floor(alturaImagem));

                    miniEtiqueta.Click += miniEtiquetasCD_Click;
                    flowTodas.Controls.Add(miniEtiqueta);
                }

                k++;
            }

            flowTodas.Width = Convert.ToInt32((_quantidadeEtiquetasX * larguraImagem) + ((_quantidadeEtiquetasX + 3) * (flowTodas.Padding.All + 3)));
            flowTodas.Height = Convert.ToInt32((_quantidadeEtiquetasY * alturaImagem) + ((_quantidadeEtiquetasY + 1) * (flowTodas.Padding.All + 3)));
        }

        /// <summary>
        /// Rebuilds both panels from the existing lists, then runs the tab handler so that the
        /// selection, highlight and board match the active tab again.
        /// </summary>
        public void DesenharEtiquetas()
        {
            flowUma.Controls.Clear();
            flowTodas.Controls.Clear();

            // Caso seja Livro Duplo ou Simples
            if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                DesenharEtiquetasCD(flowUma, flowTodas);
            else
                DesenharEtiquetas(flowUma, flowTodas);

            tabEtiquetas_SelectedIndexChanged(tabEtiquetas, null);
        }

        /// <summary>
        /// Saves the board into the template when the "Todas" tab is active and showing it.
        /// Clearing _todas first makes the tab handler that follows find the board equal to the
        /// template, so it reloads the template without writing it into the selected item.
        /// </summary>
        public void AtualizarObjetoSerializavel()
        {
            if (tabEtiquetas.SelectedTab == tabTodas)
            {
                if (_todas)
                {
                    _etiquetaTodasEditada.Xml = _desenho.SerializeXML();
                    _todas = false;
                }

            }

            tabEtiquetas_SelectedIndexChanged(tabEtiquetas, null);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Handles the plain grid. On "Uma" it refreshes the previous item's thumbnail from the
        /// board, saves the board into the previous selection, then selects and loads the clicked
        /// item. On "Todas" it switches the board to the template. The constructor and the tab
        /// handler call it directly, with a sender that may be the template or an unlisted button.
        /// </summary>
        private void miniEtiquetas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The copy runs before the board is saved. The source item still receives the board's
            // edits, and the target is then loaded with the copied XML, because its Xml is no
            // longer empty.
            if (Clonando)
            {
                Clonando = false;
                this._desenho.DeselectAll();
                if (tabEtiquetas.SelectedTab == tabUma)
                {
                    if (sender is MiniEtiqueta)
                        (sender as MiniEtiqueta).Xml = _etiquetaSelecionada.Xml;
                }
            }

            _desenho.DeselectAll();

            if (tabEtiquetas.SelectedTab == tabUma)
            {
                foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
                {
                    // Only the item at the previous position gets a new thumbnail, or every item
                    // while anteriorX and anteriorY are still -1.
                    if ((miniEtiqueta.PosicaoX == anteriorX && miniEtiqueta.PosicaoY == anteriorY) || (anteriorX == -1 && anteriorY == -1))
                    {
                        string xmlDesenho = _desenho.SerializeXML();
                        if (!string.IsNullOrEmpty(xmlDesenho))
                        {
                            List<ImagemSerializada> imagens = new List<ImagemSerializada>();
                            // Each image used by the board is read in full from the temp images
                            // folder. The path is plain string concatenation, so PastaImagensTemp
                            // must end with its separator. FileShare.ReadWrite lets the read
                            // succeed while another handle has the file open for writing.
                            foreach (string nome in _desenho.ListaImagens)
                            {
                                using (FileStream fs = new FileStream(Pastas.PastaImagensTemp + nome, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                {
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        fs.CopyTo(ms);
                                        byte[] bytesImagem = ms.ToArray();
                                        ImagemSerializada imagemSerializada = new ImagemSerializada();
                                        imagemSerializada.Imagem = bytesImagem;
                                        imagemSerializada.Nome = nome;
                                        imagens.Add(imagemSerializada);
                                    }
                                }
                            }
                            // Renders the board XML at the label's full size into a bitmap as big
                            // as the button.
                            miniEtiqueta.Image = Funcoes.ConverterParaBitmap(xmlDesenho, imagens, (int)etiqueta.Dimensoes.Width, (int)etiqueta.Dimensoes.Height, miniEtiqueta.Width, miniEtiqueta.Height);
                        }
                        else
                            miniEtiqueta.Image = null;
                    }
                }


                // Only a sender that is one of the listed items changes the selection. Any other
                // sender leaves it as it is and just resets each highlight to white.
                foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
                {
                    //Caso o click seja feito na miniEtiqueta
                    if (sender == miniEtiqueta)
                    {
                        // Coming from the template, the board holds template edits, so they go to
                        // _etiquetaTodasEditada. Otherwise the board is stored into the previous
                        // item only when it differs from the template. For example, if item A is
                        // empty and shows template T unchanged, A stays empty and keeps following
                        // the template. If it was edited to T2, A gets T2.
                        if (_todas)
                        {
                            _etiquetaTodasEditada.Xml = _desenho.SerializeXML();
                            _todas = false;
                        }
                        else if (_desenho.SerializeXML() != _etiquetaTodasEditada.Xml)
                        {
                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                        }
                        miniEtiqueta.BackColor = Color.LightSalmon;
                        _etiquetaSelecionada = miniEtiqueta;
                        // Load priority: the item's own XML, then the template, then an empty
                        // board.
                        if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        {
                            _desenho.DeselectAll();
                            _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                        }
                        else if (!string.IsNullOrEmpty(_etiquetaTodasEditada.Xml))
                        {
                            _desenho.DeselectAll();
                            _desenho.DeSerializeXML(_etiquetaTodasEditada.Xml);
                        }
                        else
                        {
                            _desenho.Clear();
                        }
                    }
                    else
                    {
                        miniEtiqueta.BackColor = Color.White;
                    }
                }
                // The grid position recorded here is the one whose thumbnail the next click
                // refreshes.
                anteriorX = _etiquetaSelecionada.PosicaoX;
                anteriorY = _etiquetaSelecionada.PosicaoY;
            }
            else
            {
                // Nothing happens when the template is already shown. Otherwise, repeated calls
                // would write the template into the selected item.
                if (!_todas)
                {
                    // The board is saved into the selected item only when it differs from the
                    // template, with the same rule as on the "Uma" tab.
                    if (_desenho.SerializeXML() != _etiquetaTodasEditada.Xml)
                    {
                        _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                    }
                    if (!string.IsNullOrEmpty(_etiquetaTodasEditada.Xml))
                    {
                        _desenho.DeselectAll();
                        _desenho.DeSerializeXML(_etiquetaTodasEditada.Xml);
                    }
                    else
                    {
                        _desenho.Clear();
                    }
                    _todas = true;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the CD formats. On "Uma" it works like miniEtiquetas_Click, but empty items fall
        /// back to their partner in _miniEtiquetasCD rather than to the template. On "Todas" it
        /// saves the board into the previously selected piece and its mirror piece. TrocaEtiquetaCD
        /// is called with the clicked piece's CDIndex before any saving.
        /// </summary>
        private void miniEtiquetasCD_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Clonando)
            {
                Clonando = false;
                this._desenho.DeselectAll();
                if (tabEtiquetas.SelectedTab == tabUma)
                {
                    if (sender is MiniEtiqueta)
                        (sender as MiniEtiqueta).Xml = _etiquetaSelecionada.Xml;
                }
            }

            _desenho.DeselectAll();

            if (tabEtiquetas.SelectedTab == tabUma)
            {
                foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
                {
                    if ((miniEtiqueta.PosicaoX == anteriorX && miniEtiqueta.PosicaoY == anteriorY) || (anteriorX == -1 && anteriorY == -1))
                    {
                        string xmlDesenho;

                        // While _todas is set, the board does not hold this item's drawing. The
                        // thumbnail therefore comes from the item's stored XML, or from its CD
                        // partner's XML when the item has none. The tab handler relies on this
                        // when it walks every button.
                        if (_todas)
                        {
                            if (string.IsNullOrEmpty(miniEtiqueta.Xml))
                            {
                                xmlDesenho = _miniEtiquetasCD[miniEtiqueta.CDIndex].Xml;
                            }
                            else
                            {
                                xmlDesenho = miniEtiqueta.Xml;
                            }
                        }
                        else
                        {
                            xmlDesenho = _desenho.SerializeXML();
                        }

                        if (!string.IsNullOrEmpty(xmlDesenho))
                        {
                            List<ImagemSerializada> imagens = new List<ImagemSerializada>();
                            // Images are still gathered from the board's current list, even when
                            // the XML came from stored data.
                            foreach (string nome in _desenho.ListaImagens)
                            {
                                using (FileStream fs = new FileStream(Pastas.PastaImagensTemp + nome, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                {
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        fs.CopyTo(ms);
                                        byte[] bytesImagem = ms.ToArray();
                                        ImagemSerializada imagemSerializada = new ImagemSerializada();
                                        imagemSerializada.Imagem = bytesImagem;
                                        imagemSerializada.Nome = nome;
                                        imagens.Add(imagemSerializada);
                                    }
                                }
                            }
                            miniEtiqueta.Image = Funcoes.ConverterParaBitmap(xmlDesenho, imagens, (int)etiqueta.Dimensoes.Width, (int)etiqueta.Dimensoes.Height, miniEtiqueta.Width, miniEtiqueta.Height);
                        }
                        else
                            miniEtiqueta.Image = null;
                    }
                }

                foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
                {
                    //Caso o click seja feito na miniEtiqueta
                    if (sender == miniEtiqueta)
                    {
                        _desenho.TrocaEtiquetaCD(miniEtiqueta.CDIndex, FormatoProduto == FormatoProdutoEnum.LivroSimples);
                        // When coming from the template or a full walk, the flag is only cleared
                        // and nothing is saved. Otherwise the board goes into the previous item if
                        // that item already has XML, or if it is empty and the board differs from
                        // its CD partner.
                        if (_todas)
                        {
                            _todas = false;
                        }
                        else if (
                            (string.IsNullOrEmpty(_etiquetaSelecionada.Xml) && _desenho.SerializeXML() != _miniEtiquetasCD[_etiquetaSelecionada.CDIndex].Xml)
                            || (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        )
                        {
                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                        }
                        miniEtiqueta.BackColor = Color.LightSalmon;
                        _etiquetaSelecionada = miniEtiqueta;
                        // An empty item copies its CD partner's XML into itself, so from then on
                        // it owns its own copy. Only when both are empty is the board cleared.
                        if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        {
                            _desenho.DeselectAll();
                            _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                        }
                        else if (string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        {
                            _desenho.DeselectAll();
                            _etiquetaSelecionada.Xml = _miniEtiquetasCD[miniEtiqueta.CDIndex].Xml;
                            if (string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                            {
                                _desenho.Clear();
                            }
                            else
                            {
                                _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                            }
                        }
                        else
                        {
                            _desenho.Clear();
                        }
                    }
                    else
                    {
                        miniEtiqueta.BackColor = Color.White;
                    }
                }
                anteriorX = _etiquetaSelecionada.PosicaoX;
                anteriorY = _etiquetaSelecionada.PosicaoY;
            }
            else
            {
                // On "Todas" the sender is matched against the CD pieces. The template or any
                // other sender matches none, so every piece only turns white.
                foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetasCD)
                {
                    //Caso o click seja feito na miniEtiqueta
                    if (sender == miniEtiqueta)
                    {
                        _desenho.TrocaEtiquetaCD(miniEtiqueta.CDIndex, FormatoProduto == FormatoProdutoEnum.LivroSimples);
                        
                        // Saves the board into the previous piece and into its mirror, at index 5
                        // - CDIndex. For example, piece 1 is written together with piece 4. A
                        // CDIndex outside 0..5 saves nothing.
                        switch (_etiquetaSelecionada.CDIndex)
                        {
                            case 0:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[5].Xml = _desenho.SerializeXML();

                                break;
                            case 1:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[4].Xml = _desenho.SerializeXML();

                                break;
                            case 2:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[3].Xml = _desenho.SerializeXML();

                                break;
                            case 3:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[2].Xml = _desenho.SerializeXML();

                                break;
                            case 4:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[1].Xml = _desenho.SerializeXML();

                                break;
                            case 5:

                                _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                                _miniEtiquetasCD[0].Xml = _desenho.SerializeXML();
                                break;

                        }
                        miniEtiqueta.BackColor = Color.LightSalmon;
                        _etiquetaSelecionada = miniEtiqueta;
                        // A piece with no XML shows the template, not its mirror.
                        if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        {
                            _desenho.DeselectAll();
                            _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                        }
                        else if (!string.IsNullOrEmpty(_etiquetaTodasEditada.Xml))
                        {
                            _desenho.DeselectAll();
                            _desenho.DeSerializeXML(_etiquetaTodasEditada.Xml);
                        }
                        else
                        {
                            _desenho.Clear();
                        }
                    }
                    else
                    {
                        miniEtiqueta.BackColor = Color.White;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Commits the board without any thumbnail work or clone handling. When the sender is an
        /// "Uma" item, that item is the current selection, so the board is saved into it and loaded
        /// back. When the sender is a CD piece, the board is saved into that piece and its mirror,
        /// and then the selection moves to another piece. Every item in both lists that is not the
        /// sender turns white.
        /// </summary>
        private void miniEtiquetaCDChangeCommit(object sender)
        {
            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetas)
            {
                //Caso o click seja feito na miniEtiqueta
                if (sender == miniEtiqueta)
                {
                    // _todas is cleared without saving, as in miniEtiquetasCD_Click.
                    _desenho.TrocaEtiquetaCD(miniEtiqueta.CDIndex, FormatoProduto == FormatoProdutoEnum.LivroSimples);
                    if (_todas)
                    {
                        _todas = false;
                    }
                    else if (
                        (string.IsNullOrEmpty(_etiquetaSelecionada.Xml) && _desenho.SerializeXML() != _miniEtiquetasCD[_etiquetaSelecionada.CDIndex].Xml)
                        || (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                    )
                    {
                        _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                    }
                    miniEtiqueta.BackColor = Color.LightSalmon;
                    _etiquetaSelecionada = miniEtiqueta;
                    if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                    {
                        _desenho.DeselectAll();
                        _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                    }
                    else if (string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                    {
                        _desenho.DeselectAll();
                        _etiquetaSelecionada.Xml = _miniEtiquetasCD[miniEtiqueta.CDIndex].Xml;
                        if (string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                        {
                            _desenho.Clear();
                        }
                        else
                        {
                            _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                        }
                    }
                    else
                    {
                        _desenho.Clear();
                    }
                }
                else
                {
                    miniEtiqueta.BackColor = Color.White;
                }
            }
            // Entered only when the sender is a CD piece. The sender is the current selection
            // here, so the switch below writes into the sender and its mirror.
            foreach (MiniEtiqueta miniEtiqueta in _miniEtiquetasCD)
            {
                if (sender == miniEtiqueta)
                {


                    switch (_etiquetaSelecionada.CDIndex)
                    {
                        case 0:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[5].Xml = _desenho.SerializeXML();

                            break;
                        case 1:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[4].Xml = _desenho.SerializeXML();

                            break;
                        case 2:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[3].Xml = _desenho.SerializeXML();

                            break;
                        case 3:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[2].Xml = _desenho.SerializeXML();

                            break;
                        case 4:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[1].Xml = _desenho.SerializeXML();

                            break;
                        case 5:

                            _etiquetaSelecionada.Xml = _desenho.SerializeXML();
                            _miniEtiquetasCD[0].Xml = _desenho.SerializeXML();

                            break;
                    }
                    miniEtiqueta.BackColor = Color.LightSalmon;

                    // Moves to the next piece, and from piece 5 to piece 1. For example,
                    // committing piece 2 saves pieces 2 and 3 and then loads piece 3.
                    if (miniEtiqueta.CDIndex != 5)
                        _etiquetaSelecionada = _miniEtiquetasCD[miniEtiqueta.CDIndex + 1];
                    else
                        _etiquetaSelecionada = _miniEtiquetasCD[1];

                    if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
                    {
                        _desenho.DeselectAll();
                        _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
                    }
                    else if (!string.IsNullOrEmpty(_etiquetaTodasEditada.Xml))
                    {
                        _desenho.DeselectAll();
                        _desenho.DeSerializeXML(_etiquetaTodasEditada.Xml);
                    }
                    else
                    {
                        _desenho.Clear();
                    }
                }
                else
                {
                    miniEtiqueta.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Selects CD piece 0 and loads its XML, or the template, or an empty board. It does not
        /// save the board's current content, update thumbnails or change highlights.
        /// </summary>
        public void miniEtiquetaCDFirstLoad()
        {
            _etiquetaSelecionada = _miniEtiquetasCD[0];
            if (!string.IsNullOrEmpty(_etiquetaSelecionada.Xml))
            {
                _desenho.DeselectAll();
                _desenho.DeSerializeXML(_etiquetaSelecionada.Xml);
            }
            else if (!string.IsNullOrEmpty(_etiquetaTodasEditada.Xml))
            {
                _desenho.DeselectAll();
                _desenho.DeSerializeXML(_etiquetaTodasEditada.Xml);
            }
            else
            {
                _desenho.Clear();
            }
        }
        /// <summary>
        /// Pushes the board's current drawing into the selected item before its XML is read from
        /// the lists. In CD formats this also updates the selected piece's mirror.
        /// </summary>
        public void miniEtiquetaCDPreSave()
        {
            miniEtiquetaCDChangeCommit(this._etiquetaSelecionada);
        }

        /// <summary>
        /// Goes back to CD piece 0 through the full click handler, which also refreshes the
        /// thumbnails.
        /// </summary>
        public void miniEtiquetaCDPostSave()
        {
            miniEtiquetasCD_Click(this._miniEtiquetasCD[0], null);
        }

        /// <summary>
        /// Keeps the board in step with the new tab. "Todas" simulates a click on the template.
        /// "Uma" first commits the board in CD formats, then clicks every button in flowUma in turn
        /// so that each thumbnail is regenerated, and finally clicks the first item so that it ends
        /// up selected.
        /// </summary>
        private void tabEtiquetas_SelectedIndexChanged(object sender, EventArgs e)
        {
            _desenho.DeselectAll();

            if (tabEtiquetas.SelectedTab == tabTodas)
            {
                // In CD formats the template is not one of the pieces, so this call only whitens
                // the pieces and ends any pending clone.
                if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                    miniEtiquetasCD_Click(_etiquetaTodasEditada, null);
                else
                    miniEtiquetas_Click(_etiquetaTodasEditada, null);

            }
            else
            {
                if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                    miniEtiquetaCDChangeCommit(this._etiquetaSelecionada);

                foreach (Control childControl in flowUma.Controls)
                {
                    if (childControl is Button)
                    {
                        if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                        {
                            // Setting _todas before each click makes the previous item's thumbnail
                            // render from its stored XML, and stops the board being saved into it.
                            this._todas = true;
                            miniEtiquetasCD_Click(childControl, null);
                        }
                        else
                            miniEtiquetas_Click(childControl, null);

                    }
                }
                // Each click refreshes the thumbnail of the item clicked before it, so this final
                // click covers the last button. For example, with buttons A, B and C, the walk
                // clicks A, B, C and then A, and the last click renders C.
                if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                {
                    miniEtiquetasCD_Click(_miniEtiquetas[0], null);
                }
                else
                {
                    miniEtiquetas_Click(_miniEtiquetas[0], null);
                }
            }
        }

        /// <summary>
        /// Makes the selected item's stored XML match the board by clicking it again, or the
        /// template on "Todas", and only then turns on clone mode. Setting Clonando after the click
        /// stops that click from using up the clone. First throws if no "Uma" item has the
        /// selection's grid position.
        /// </summary>
        private void btnClonar_Click(object sender, EventArgs e)
        {
            this._desenho.DeselectAll();
            if (tabEtiquetas.SelectedTab == tabTodas)
            {
                if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                    miniEtiquetasCD_Click(_etiquetaTodasEditada, null);
                else
                    miniEtiquetas_Click(_etiquetaTodasEditada, null);

            }
            else
            {
                if (FormatoProduto == FormatoProdutoEnum.LivroDuplo || FormatoProduto == FormatoProdutoEnum.LivroSimples)
                    miniEtiquetasCD_Click(_miniEtiquetas.First(f => f.PosicaoX == _etiquetaSelecionada.PosicaoX && f.PosicaoY == _etiquetaSelecionada.PosicaoY), null);
                else
                {
                    miniEtiquetas_Click(_miniEtiquetas.First(f => f.PosicaoX == _etiquetaSelecionada.PosicaoX && f.PosicaoY == _etiquetaSelecionada.PosicaoY), null);
                }
            }
            Clonando = true;
        }
        #endregion
    }
}
