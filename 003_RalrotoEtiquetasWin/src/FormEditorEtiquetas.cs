using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DrawingBoard2;
using DrawingBoard2.Controls;
using DrawingBoard2.Forms;
using DrawingBoard2.Helpers;
using DrawingBoard2.Shapes;
using DrawingBoard2.Utils;
using Ralroto.Etiquetas.Win;
using Ralroto.Etiquetas.Win.Properties;
using Util;
using WeifenLuo.WinFormsUI.Docking;
using Excel = Microsoft.Office.Interop.Excel;
using MT_WCF = MiddleTier.EtiquetaWCF;
using System.ServiceModel;
using ENT;

namespace Ralroto.Etiquetas.Win
{
    public partial class FormEditorEtiquetas : RibbonForm
    {
        #region Variaveis e propriedades

        /// <summary>
        /// Tool window docked on the left. ExibeJanelaFerramentas with recriar true disposes the
        /// current one and stores a fresh instance here, so an earlier reference can point at a
        /// disposed form.
        /// </summary>
        private FormFerramentas _ferramentas;
        public Ralroto.Etiquetas.Win.FormFerramentas Ferramentas
        {
            get { return _ferramentas; }
            set { _ferramentas = value; }
        }

        /// <summary>
        /// First label position to print, counted from 1 in print order; together with ate it
        /// limits PrintPage, and De and Ate both 0 mean every position. btnImprimir_Click copies it
        /// from the print options and sets it to 1 afterwards.
        /// </summary>
        private int de;
        public int De
        {
            get { return de; }
            set{ de = value;}
        }

        /// <summary>
        /// Last label position to print, inclusive: with De 3 and Ate 5 on a 12-label sheet,
        /// positions 3, 4 and 5 get shapes and the other nine are sent with empty shape lists.
        /// </summary>
        private int ate;
        public int Ate
        {
            get { return ate; }
            set { ate = value; }
        }

        /// <summary>
        /// True only while Tag holds "S1" or "S2". btnImprimir_Click sets Tag to null after every
        /// print dialog, so afterwards this stays false until Tag is set again.
        /// </summary>
        public bool ExibeNumeros
        {
            get
            {
                return (Tag != null && (Tag.ToString() == "S1" || Tag.ToString() == "S2"));
            }
        }

        /// <summary>
        /// Local or Nuvem. It decides whether SalvarArquivo writes a file or a cloud record, and
        /// whether saving reuses CaminhoArquivoSalvo or NomeEtiquetaNuvem.
        /// </summary>
        public OrigemArquivo Origem { get; set; }

        /// <summary>
        /// A null Tag or "S1" gives vertical and "S2" gives horizontal; any other Tag throws.
        /// PrintPage reads this for every label while sorting, so an unexpected Tag stops the page
        /// with that exception.
        /// </summary>
        public PrintLabel.enumDirecaoImpressao DirecaoImpressao
        {
            get
            {
                if (Tag == null || Tag.ToString() == "S1")
                    return PrintLabel.enumDirecaoImpressao.vertical;
                else if (Tag.ToString() == "S2")
                    return PrintLabel.enumDirecaoImpressao.horizontal;
                else
                    throw new Exception("Direção da impressão não selecionada");
            }
        }

        /// <summary>
        /// Properties window docked on the right. It also receives the data-bind columns through
        /// AtualizaDataBind, so that call needs it built.
        /// </summary>
        private FormPropriedades _propriedades;
        public FormPropriedades Propriedades
        {
            get { return _propriedades; }
            set { _propriedades = value; }
        }

        /// <summary>
        /// Label-grid window. It holds the grid size, the positioned and CD label lists and the
        /// shared design, which saving, printing and QtdPaginas all read. ExibeJanelaEtiquetas
        /// rebuilds it with the current board and product.
        /// </summary>
        private FormEtiquetas _etiquetas;
        public FormEtiquetas Etiquetas
        {
            get { return _etiquetas; }
            set { _etiquetas = value; }
        }

        /// <summary>
        /// Board being edited. Opening a file or starting a new label closes it and stores a new
        /// one, and MdiChildActivate repoints it at any drawing board that becomes the active MDI
        /// child.
        /// </summary>
        private FormAreaDesenho2  _areaDesenho;
        public FormAreaDesenho2 AreaDesenho
        {
            get { return _areaDesenho; }
            set { _areaDesenho = value; }
        }

        /// <summary>
        /// Product set by the constructor and replaced on open by the one stored in the file. Its
        /// format picks the board's shape type, and its sheet length and height set the paper size
        /// for preview and print.
        /// </summary>
        private ENT.Produto _produto;
        /// <summary>
        /// Left margin adjustment from the print options. PrintPage passes twice this value to the
        /// print object, and btnImprimir_Click sets it back to 0 after printing.
        /// </summary>
        private int ajusteMargemEsquerda;
        public int AjusteMargemEsquerda
        {
            get { return ajusteMargemEsquerda; }
            set { ajusteMargemEsquerda = value; }
        }

        /// <summary>
        /// Top margin adjustment, handled the same way as the left one.
        /// </summary>
        private int ajusteMargemSuperior;
        public int AjusteMargemSuperior
        {
            get { return ajusteMargemSuperior; }
            set { ajusteMargemSuperior= value; }
        }

 

        /// <summary>
        /// Hover image for the Voltar button; MouseLeave puts the normal image back.
        /// </summary>
        private void btnVoltar_MouseEnter(object sender, EventArgs e)
        {
            btnVoltar.BackgroundImage = Properties.Resources.btn_over;
        }

        private void btnVoltar_MouseLeave(object sender, EventArgs e)
        {
             btnVoltar.BackgroundImage = Properties.Resources.btn;
        }

        /// <summary>
        /// Same hover swap for the Ajuda button.
        /// </summary>
        private void btnAjuda_MouseEnter(object sender, EventArgs e)
        {
            btnAjuda.BackgroundImage = Properties.Resources.btn_over;
        }

        private void btnAjuda_MouseLeave(object sender, EventArgs e)
        {
            btnAjuda.BackgroundImage = Properties.Resources.btn;
        }

        /// <summary>
        /// Pages finished in the current copy. PrintPage increments it, and it returns to 0 when
        /// another copy starts and in EndPrint.
        /// </summary>
        private int _paginaAtual;
        /// <summary>
        /// Copies still to print. PrintPage decrements it after each full page set and starts
        /// another set while it stays above 0; btnImprimir_Click sets it from the print options and
        /// back to 1 afterwards.
        /// </summary>
        private int _quantidadeCopias;
        public int QuantidadeCopias
        {
            get { return _quantidadeCopias; }
            set { _quantidadeCopias = value; }
        }

        /// <summary>
        /// True after a save or an open. ObjectChange clears it on every board change, and Salvar
        /// Como clears it at its start. While it is false, Novo and closing ask to save and Salvar
        /// falls through to Salvar Como.
        /// </summary>
        private bool _arquivoSalvo;
        public bool ArquivoSalvo
        {
            get { return _arquivoSalvo; }
            set { _arquivoSalvo = value; }
        }

        /// <summary>
        /// Path of the last local save or open. It is null for a new label, and Salvar uses it only
        /// while Origem is Local.
        /// </summary>
        private string _caminhoArquivoSalvo;
        public string CaminhoArquivoSalvo
        {
            get { return _caminhoArquivoSalvo; }
            set { _caminhoArquivoSalvo = value; }
        }

        /// <summary>
        /// ID of the cloud record. It is set from the service reply after a cloud save or by
        /// AbrirXML, and is 0 after a local open.
        /// </summary>
        private int _codigoEtiqueta;
        public int CodigoEtiqueta
        {
            get { return _codigoEtiqueta; }
            set { _codigoEtiqueta = value; }
        }

        /// <summary>
        /// Name of the cloud record, chosen in Salvar Como or taken from AbrirXML. SalvarArquivo
        /// finds the record to update by this name and the user's login.
        /// </summary>
        private string _nomeEtiquetaNuvem;
        public string NomeEtiquetaNuvem
        {
            get { return _nomeEtiquetaNuvem; }
            set { _nomeEtiquetaNuvem = value; }
        }

        /// <summary>
        /// Number of sheets one copy needs, never less than 1. Imported spreadsheet rows take
        /// precedence; without them, the first SequentialNumber on the board sets the count;
        /// otherwise the count is 1.
        /// </summary>
        public int QtdPaginas
        {
            get
            {
                int qtdPaginas = 1;
                if (malaDireta != null && malaDireta.Matriz != null)
                {
                    // Labels on one sheet, the grid's columns times its rows. A grid of 0 makes
                    // the decimal division below throw DivideByZeroException.
                    int numeroEtiquetasPorLivro = (this.Etiquetas.QuantidadeEtiquetasX * this.Etiquetas.QuantidadeEtiquetasY);
                    // Rows divided by labels per sheet, rounded up: 25 rows on a 4 by 3 grid give
                    // 25 / 12 = 2.08, so 3 sheets.
                    qtdPaginas = (int)Math.Ceiling((decimal)malaDireta.Matriz.Count / (decimal)numeroEtiquetasPorLivro);
                    if (qtdPaginas < 1)
                    {
                        qtdPaginas = 1;
                    }
                }
                else if (AreaDesenho.Desenho.ShapeManager.Shapes.Count(f => f is SequentialNumber) > 0)
                {
                    // Only the first SequentialNumber in shape order is used, even when the board
                    // holds several.
                    SequentialNumber num = AreaDesenho.Desenho.ShapeManager.Shapes.Find(f => f is SequentialNumber) as SequentialNumber;
                    if (num != null)
                    {
                        // The count of numbers is then divided by the labels per sheet: 1 to 100
                        // in steps of 1 on a 12-label sheet gives 100 / 12 = 8.33, so 9 sheets.
                        int numeroEtiquetasPorLivro = (this.Etiquetas.QuantidadeEtiquetasX * this.Etiquetas.QuantidadeEtiquetasY);
                        // The range is divided as a decimal, so the rounding up counts a partial
                        // step: Start 1, End 10, Increment 3 give 10 / 3 = 3.33 for the four
                        // numbers 1, 4, 7 and 10.
                        qtdPaginas = (int)Math.Ceiling((decimal)(num.EndNumber - (num.StartNumber - 1)) / num.Increment / (decimal)numeroEtiquetasPorLivro);
                        if (qtdPaginas < 1)
                        {
                            qtdPaginas = 1;
                        }
                    }
                }
                return qtdPaginas;
            }
            
        }

        /// <summary>
        /// Form that Voltar maximizes and focuses before this editor closes; it may be null.
        /// </summary>
        private Form pai;
        public Form Pai
        {
            get { return pai; }
            set { pai = value; }
        }

        /// <summary>
        /// Imported spreadsheet holding column names and rows of strings. It is null until the
        /// first import, is replaced by each import and is passed to every printed page.
        /// </summary>
        private MalaDireta malaDireta
        {
            get;
            set;
        }

        /// <summary>
        /// Setting a message also shows it in the current board's message bar, so AreaDesenho must
        /// exist.
        /// </summary>
        private string _mensagem;
        public string Mensagem
        {
            get { return _mensagem; }
            set
            {
                AreaDesenho.BarraMensagem = value;
                _mensagem = value;
            }
        }

        /// <summary>
        /// Help window kept across clicks and recreated only after it has been disposed.
        /// </summary>
        private FormAjuda formAjuda;
       
        /// <summary>
        /// Exposes the docking panel that hosts the board and the tool windows.
        /// </summary>
        public DockPanel PainelDock
        {
            get { return dock; }
            set { dock = value; }
        }

        #endregion

        #region Métodos

        #region Janelas

        /// <summary>
        /// With true, rebuilds all three tool windows around the current board, then activates the
        /// label-grid window by name so it is the visible tab; with false, it only hides them.
        /// Callers that replace the board call it with false, then with true.
        /// </summary>
        private void ExibeJanelas(bool exibir)
        {
            ExibeJanelaFerramentas(exibir,true);
            ExibeJanelaPropriedades(exibir,true);
            ExibeJanelaEtiquetas(exibir,true);
            foreach (var item in dock.Contents)
            {
                DockContent c = (DockContent)item;
                if (c.Name == Etiquetas.Name)
                {
                    c.Activate();
                }
            }
         }

        /// <summary>
        /// Brings the properties pane forward, then reactivates the board so the board keeps the
        /// focus, and ticks the Caixa de Propriedades box to match. Nothing happens when the pane
        /// has not been built.
        /// </summary>
        internal void ExibeJanelaPropriedadesFerramentas()
        {
            if (Propriedades != null)
            {
                foreach (var item in dock.Contents)
                {
                    DockContent c = (DockContent)item;
                    if (c.Name == Propriedades.Name)
                    {
                        c.Activate();
                        AreaDesenho.Activate();
                    }
                }
                this.ribbonCheckBox3.Checked = true;
            }
        }

        /// <summary>
        /// recriar true, used whenever the board changes, disposes the old label-grid window and
        /// builds one bound to the current board and product. recriar false, used by the ribbon
        /// check box, only shows or hides the existing window and keeps its state.
        /// </summary>
        private void ExibeJanelaEtiquetas(bool exibir,bool recriar=true)
        {
            if (exibir)
            {
                if (this.Etiquetas == null || recriar == true)
                {
                    if (this.Etiquetas != null)
                        this.Etiquetas.Dispose();
                    // Built from AreaDesenho.Desenho, so AreaDesenho must already hold the new
                    // board.
                    FormEtiquetas f = new FormEtiquetas(this,AreaDesenho.Desenho, _produto);
                    f.Show(dock, DockState.DockRight);
                    // Without a close button, the pane can only be hidden through the ribbon check
                    // box.
                    f.CloseButton = false;
                    f.CloseButtonVisible = false;
                    this.Etiquetas = f;
                }
                this.Etiquetas.Show();
            }
            else
            {
                if (this.Etiquetas != null)
                    this.Etiquetas.Hide();
            }
        }

        /// <summary>
        /// Same pattern for the properties window, docked on the right.
        /// </summary>
        private void ExibeJanelaPropriedades(bool exibir, bool recriar = true)
        {
            if (exibir)
            {
                if (Propriedades == null || recriar == true)
                {
                    if (Propriedades != null)
                        Propriedades.Dispose();
                    FormPropriedades f = new FormPropriedades(this);
                    f.Show(dock, DockState.DockRight);
                    f.CloseButton = false;
                    f.CloseButtonVisible = false;
                    Propriedades = f;
                }
                Propriedades.Show();
            }
            else
            {
                if (Propriedades != null)
                    Propriedades.Hide();
            }
        }

        /// <summary>
        /// Same pattern for the tools window, docked on the left.
        /// </summary>
        private void ExibeJanelaFerramentas(bool exibir,bool recriar=true)
        {
            if (exibir)
            {
                if (Ferramentas == null || recriar == true)
                {
                    if (Ferramentas != null)
                        Ferramentas.Dispose();
                    FormFerramentas f = new FormFerramentas(this);
                    f.Show(dock, DockState.DockLeft);
                    f.CloseButton = false;
                    f.CloseButtonVisible = false;
                    Ferramentas = f;
                }
                Ferramentas.Show();
            }
            else
            {
                if (Ferramentas != null)
                    Ferramentas.Hide();
            }
        }


        #endregion

        #region Arquivo

        /// <summary>
        /// Builds an ArquivoEtiquetas from the label grid and the board and writes it under
        /// nomeArquivo, which is a file path for Local or a record name for Nuvem. It returns true
        /// or throws with the inner message, and the cursor is reset on both paths.
        /// </summary>
        private bool SalvarArquivo(string nomeArquivo)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.AreaDesenho.Desenho.DeselectAll();
                // Called before the grid's lists are read below, as preview and print also do.
                this.Etiquetas.AtualizarObjetoSerializavel();

                // For the CD and card formats, a pre-save step runs here and the matching
                // post-save step runs after writing; print pages pair the same two calls.
                if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                    this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan )
                {
                    this.Etiquetas.miniEtiquetaCDPreSave();
                }

                XmlSerializer xmlSer = new XmlSerializer(typeof(ENT.ArquivoEtiquetas));

                // XmlTodas holds the design shared by all positions, the quantities hold the grid
                // size, and ColunasDataBind holds the column names in the ribbon combo, which an
                // open restores.
                ENT.ArquivoEtiquetas obj = new ENT.ArquivoEtiquetas(_produto);
                obj.XmlTodas = this.Etiquetas.EtiquetaTodasEditada.Xml;
                obj.QuantidadeX = this.Etiquetas.QuantidadeEtiquetasX;
                obj.QuantidadeY = this.Etiquetas.QuantidadeEtiquetasY;
                obj.ColunasDataBind = this.ribbonComboBox1.ParaListaString();
                if (ArquivoSalvo == true && Origem == OrigemArquivo.Local && !string.IsNullOrEmpty(CaminhoArquivoSalvo))
                {
                    ObtemObjetoDoArquivo(CaminhoArquivoSalvo);
                }
                else if (ArquivoSalvo == true && Origem == OrigemArquivo.Nuvem && Funcoes.ComputadorEstaConectado() && UsuarioLogado.Autenticado)
                {
                    ObtemObjetoDaNuvem(CodigoEtiqueta);
                }
                // Positioned labels are flagged CD false, and the CD labels are flagged CD true
                // with their CDIndex; AbrirArquivo and AbrirXML split the list back on this flag.
                foreach (var item in this.Etiquetas.MiniEtiquetas)
                {
                    ArquivoEtiquetasXML i = new ArquivoEtiquetasXML();
                    i.PosicaoX = item.PosicaoX;
                    i.PosicaoY = item.PosicaoY;
                    i.Xml = item.Xml;
                    i.CD = false;
                    obj.Etiquetas.Add(i);
                }
                foreach (var item in this.Etiquetas.MiniEtiquetasCD)
                {
                    ArquivoEtiquetasXML i = new ArquivoEtiquetasXML();
                    i.PosicaoX = item.PosicaoX;
                    i.PosicaoY = item.PosicaoY;
                    i.Xml = item.Xml;
                    i.CD = true;
                    i.CDIndex = item.CDIndex;
                    obj.Etiquetas.Add(i);
                }

                // Each image name on the board is read from the temp folder and embedded as bytes,
                // so the saved design carries its images. FileShare.ReadWrite lets the read
                // proceed while another handle has the file open, and a name that
                // CaminhoImagemTemp rejects aborts the save.
                foreach (var item in this.AreaDesenho.Desenho.ListaImagens)
                {
                   using (FileStream fs = new FileStream(CaminhoImagemTemp(item), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                   {
                       using (MemoryStream ms = new MemoryStream())
                       {
                           fs.CopyTo(ms);
                           byte[] byteArray = ms.ToArray();
                           var im = new ImagemSerializada();
                           im.Imagem = byteArray;
                           im.Nome = item;
                           obj.ListaImagem.Add(im);
                       }
                   }
                }

                // A cloud save looks the record up by name and login. The first match is updated;
                // otherwise a new record is created under that name and user.
                if (Origem == OrigemArquivo.Nuvem)
                {
                    try
                    {
                        MiddleTier.EtiquetaMT mtEtiqueta = new MiddleTier.EtiquetaMT(true);
                        List<MT_WCF.Etiqueta> etqs = mtEtiqueta.ListarEtiquetas(new MT_WCF.Etiqueta() { Nome = nomeArquivo, LoginID = UsuarioLogado.ID });
                        MT_WCF.Etiqueta etq = new MT_WCF.Etiqueta();
                        if (etqs != null && etqs.Count > 0)
                        {
                            etq = etqs[0];
                        }
                        // An ID of 0 means no record was found, so the name and login are filled
                        // in for a new one.
                        if (etq.ID == 0)
                        {
                            etq.LoginID = UsuarioLogado.ID;
                            etq.Nome = nomeArquivo;
                        }
                        using (var stringWriter = new Utf8StringWriter())
                        {
                            // The whole file is serialized into the record's Conteudo string.
                            xmlSer.Serialize(stringWriter, obj);

                            etq.Conteudo = stringWriter.ToString();
                        }
                        etq.Ativo = true;
                        etq.TipoSistema = TipoSistemaEnum.Welvivan;
                        // For a first save, the reply carries the ID the service assigned, which
                        // replaces the 0 above.
                        etq = mtEtiqueta.SalvarEtiqueta(etq);
                        CodigoEtiqueta = etq.ID;
                        Origem = OrigemArquivo.Nuvem;
                    }
                    catch (Exception ex)
                    {
                        // The inner exception's message is preferred when there is one.
                        throw new Exception("Erro ao salvar a etiqueta na nuvem - " + (ex.InnerException ?? ex).Message);
                    }
                }
                else if (Origem == OrigemArquivo.Local)
                {
                    // StreamWriter creates the file or overwrites an existing one at that path.
                    using (StreamWriter sw = new StreamWriter(nomeArquivo))
                    {
                        xmlSer.Serialize(sw, obj);
                    }
                    CaminhoArquivoSalvo = nomeArquivo;
                }

                // Both branches then mark the design saved and title its tab: a path ending in
                // Loja.pim gives Loja, and a cloud name without an extension stays as it is.
                ArquivoSalvo = true;
                AreaDesenho.Text = Path.GetFileNameWithoutExtension(nomeArquivo);

                if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                    this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan )
                {
                    this.Etiquetas.miniEtiquetaCDPostSave();
                }

                return true;
            }
            catch (Exception ee)
            {
                // Only the message is passed on; the callers add their own prefix.
                throw new Exception(ee.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads a .pim file back into ArquivoEtiquetas. I/O and XML errors reach the caller;
        /// AbrirArquivo catches them and shows them.
        /// </summary>
        public ENT.ArquivoEtiquetas ObtemObjetoDoArquivo(string nomeArquivo)
        {
            try
            {
                XmlSerializer xmlSer = new XmlSerializer(typeof(ENT.ArquivoEtiquetas));

                ENT.ArquivoEtiquetas obj;
                using (StreamReader sr = new StreamReader(nomeArquivo))
                {
                    obj = xmlSer.Deserialize(sr) as ENT.ArquivoEtiquetas;
                }

                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches a cloud record by ID and deserializes its Conteudo. It throws when offline or
        /// logged out, and returns null when no record has the ID.
        /// </summary>
        public ENT.ArquivoEtiquetas ObtemObjetoDaNuvem(int CodEtiqueta)
        {
            try
            {
                if (Funcoes.ComputadorEstaConectado() == true && UsuarioLogado.Autenticado == true)
                {
                    MiddleTier.EtiquetaMT mtEtiqueta = new MiddleTier.EtiquetaMT(true);
                    MT_WCF.Etiqueta etq = new MT_WCF.Etiqueta();
                    etq.ID = CodEtiqueta;
                    List<MT_WCF.Etiqueta> etqs = mtEtiqueta.ListarEtiquetas(etq);
                    if (etqs != null && etqs.Count > 0)
                    {
                        MT_WCF.Etiqueta obj = etqs[0];
                        XmlSerializer xmlSer = new XmlSerializer(typeof(ENT.ArquivoEtiquetas));

                        Stream stream = new MemoryStream();
                        StreamWriter sw = new StreamWriter(stream);
                        sw.Write(obj.Conteudo);
                        sw.Flush();
                        // The writer leaves the position at the end, so the stream is rewound
                        // before deserializing.
                        stream.Position = 0;
                        return xmlSer.Deserialize(stream) as ENT.ArquivoEtiquetas;
                    }
                    return null;
                }
                else
                {
                    throw new Exception("Conexão com a internet não encontrada.");
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The file is parsed before anything on screen changes, so an unreadable file leaves the
        /// current design in place. Errors are shown here, and the method returns false.
        /// </summary>
        public bool AbrirArquivo(string nomeArquivo)
        {
            try
            {
                ENT.ArquivoEtiquetas obj = ObtemObjetoDoArquivo(nomeArquivo);

                // The first MDI child is closed before the current board is replaced.
                if (this.MdiChildren.Length > 0)
                {
                    this.MdiChildren.First().Close();
                }
                // The product comes from the file, so the new board takes the file's format, not
                // the one the editor was opened with.
                _produto = obj.Produto.ToProduto();
                AreaDesenho.Close();
                AreaDesenho = null;
                FormAreaDesenho2 fmDesenho = new FormAreaDesenho2(this, _produto.Formato.ParaTipoForma());
                fmDesenho.Text = Path.GetFileNameWithoutExtension(nomeArquivo);
                fmDesenho.Show(dock, DockState.Document);
                AreaDesenho = fmDesenho;
                // The tool windows are hidden, then rebuilt around the new board.
                ExibeJanelas(false);
                ExibeJanelas(true);
                // Cleared while loading and set again once the grid is filled.
                ArquivoSalvo = false;
                CaminhoArquivoSalvo = null;
                // Entries flagged CD false become positioned labels with their X and Y; entries
                // flagged true go to the CD list with their CDIndex.
                List<MiniEtiqueta> unitario = new List<MiniEtiqueta>();
                foreach (var item in obj.Etiquetas)
                {
                    if (item.CD == false)
                    {
                        MiniEtiqueta et = new MiniEtiqueta();
                        et.Xml = item.Xml;
                        et.PosicaoX = item.PosicaoX;
                        et.PosicaoY = item.PosicaoY;
                        unitario.Add(et);
                    }
                }
                List<MiniEtiqueta> coletanea = new List<MiniEtiqueta>();
                foreach (var item in obj.Etiquetas)
                {
                    if (item.CD == true)
                    {
                        MiniEtiqueta et = new MiniEtiqueta();
                        et.Xml = item.Xml;
                        et.CDIndex = item.CDIndex;
                        et.PosicaoX = item.PosicaoX;
                        et.PosicaoY = item.PosicaoY;
                        coletanea.Add(et);
                    }
                }


                // The temp image folder is created, hidden, when it is missing.
                if (!Directory.Exists(Pastas.PastaImagensTemp))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Pastas.PastaImagensTemp);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
                // An image is written only when no file of that name exists yet, so a file already
                // there is kept as it is; the name joins the board's list in both cases.
                foreach (var item in obj.ListaImagem)
                {
                    string caminhoImagem = CaminhoImagemTemp(item.Nome);
                    if (!File.Exists(caminhoImagem))
                    {
                        using (MemoryStream ms = new MemoryStream(item.Imagem))
                        {
                            using (FileStream fileTodas = new FileStream(caminhoImagem, FileMode.Create))
                            {
                                ms.CopyTo(fileTodas);
                            }
                        }
                    }
                    AreaDesenho.Desenho.ListaImagens.Add(item.Nome);
                }

                MiniEtiqueta todasEtiquetas = new MiniEtiqueta();
                todasEtiquetas.Xml = obj.XmlTodas;

                // The saved column names refill the ribbon combo and are handed to the properties
                // window before the grid is loaded.
                obj.ColunasDataBind.PreencheRibbonCombo(this.ribbonComboBox1);
                AtualizaDataBind();
                this.Etiquetas.Todas = false;
                // Loads the grid size, both label lists and the shared design, then redraws.
                CarregarEtiquetas(obj.QuantidadeX, obj.QuantidadeY, unitario, coletanea, todasEtiquetas);
                ArquivoSalvo = true;
                CaminhoArquivoSalvo = nomeArquivo;
                // A local open has no cloud record, so the ID is 0.
                CodigoEtiqueta = 0;
                Origem = OrigemArquivo.Local;
                AreaDesenho.Desenho.ZoomToFit(AreaDesenho.Width, AreaDesenho.Height);
                AreaDesenho.Text = Path.GetFileNameWithoutExtension(nomeArquivo);
                Propriedades.IniciaBackgroundCheck();
                // The change handler is attached only after loading, so loading itself does not
                // clear ArquivoSalvo.
                fmDesenho.Desenho.OnObjectChange += new ObjectChangedEvent(this.ObjectChange);
                if (_produto != null)
                {
                    AreaDesenho.lblProduto.Text = string.Format("Código: {0}", _produto.Referencia);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                MessageHelper.Error("Erro ao abrir etiqueta - " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same load as AbrirArquivo, for an object already parsed from the cloud or from a
        /// template. For a cloud record, it stores the name and ID and sets Origem to Nuvem. For a
        /// template, it keeps ArquivoSalvo false and only titles the tab, so the first save goes
        /// through Salvar Como.
        /// </summary>
        public bool AbrirXML(ENT.ArquivoEtiquetas obj, string nomeArquivo, int codigoEtiqueta, bool EhTemplate = false)
        {
            try
            {
                if (this.MdiChildren.Length > 0)
                {
                    this.MdiChildren.First().Close();
                }
                // The product and format come from the object, as in AbrirArquivo.
                _produto = obj.Produto.ToProduto();
                AreaDesenho.Close();
                AreaDesenho = null;
                FormAreaDesenho2 fmDesenho = new FormAreaDesenho2(this, _produto.Formato.ParaTipoForma());
                fmDesenho.Text = Path.GetFileNameWithoutExtension(nomeArquivo);
                fmDesenho.Show(dock, DockState.Document);
                AreaDesenho = fmDesenho;
                ExibeJanelas(false);
                ExibeJanelas(true);
                ArquivoSalvo = false;
                CaminhoArquivoSalvo = null;
                List<MiniEtiqueta> unitario = new List<MiniEtiqueta>();
                foreach (var item in obj.Etiquetas)
                {
                    if (item.CD == false)
                    {
                        MiniEtiqueta et = new MiniEtiqueta();
                        et.Xml = item.Xml;
                        et.PosicaoX = item.PosicaoX;
                        et.PosicaoY = item.PosicaoY;
                        unitario.Add(et);
                    }
                }
                List<MiniEtiqueta> coletanea = new List<MiniEtiqueta>();
                foreach (var item in obj.Etiquetas)
                {
                    if (item.CD == true)
                    {
                        MiniEtiqueta et = new MiniEtiqueta();
                        et.Xml = item.Xml;
                        et.CDIndex = item.CDIndex;
                        et.PosicaoX = item.PosicaoX;
                        et.PosicaoY = item.PosicaoY;
                        coletanea.Add(et);
                    }
                }

                if (!Directory.Exists(Pastas.PastaImagensTemp))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Pastas.PastaImagensTemp);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
                foreach (var item in obj.ListaImagem)
                {
                    string caminhoImagem = CaminhoImagemTemp(item.Nome);
                    if (!File.Exists(caminhoImagem))
                    {
                        using (MemoryStream ms = new MemoryStream(item.Imagem))
                        {
                            using (FileStream fileTodas = new FileStream(caminhoImagem, FileMode.Create))
                            {
                                ms.CopyTo(fileTodas);
                            }
                        }
                    }
                    AreaDesenho.Desenho.ListaImagens.Add(item.Nome);
                }

                MiniEtiqueta todasEtiquetas = new MiniEtiqueta();
                todasEtiquetas.Xml = obj.XmlTodas;

                obj.ColunasDataBind.PreencheRibbonCombo(this.ribbonComboBox1);
                AtualizaDataBind();
                this.Etiquetas.Todas = false;
                CarregarEtiquetas(obj.QuantidadeX, obj.QuantidadeY, unitario, coletanea, todasEtiquetas);
                if (!EhTemplate)
                {
                    ArquivoSalvo = true;
                    NomeEtiquetaNuvem = nomeArquivo;
                    CodigoEtiqueta = codigoEtiqueta;
                    Origem = OrigemArquivo.Nuvem;
                    AreaDesenho.Text = Path.GetFileNameWithoutExtension(nomeArquivo);
                }
                else
                {
                    AreaDesenho.Text = "Nova Etiqueta.pim";
                }
                    
                AreaDesenho.Desenho.ZoomToFit(AreaDesenho.Width, AreaDesenho.Height);
                // The handler goes on the new board after loading, as in AbrirArquivo.
                fmDesenho.Desenho.OnObjectChange += new ObjectChangedEvent(this.ObjectChange);
                if (_produto != null)
                {
                    AreaDesenho.lblProduto.Text = string.Format("Código: {0}", _produto.Referencia);
                }
                return true;
            }
            catch(Exception ex)
            {
                MessageHelper.Error("Erro ao abrir etiqueta - " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces the grid's size, both label lists and the shared design, turns Todas off and
        /// redraws. The CD and card formats then get their first-load step, which needs the lists
        /// already filled.
        /// </summary>
        private void CarregarEtiquetas(int quantidadeX, int quantidadeY, List<MiniEtiqueta> listaEtiquetas, List<MiniEtiqueta> listaEtiquetasCD, MiniEtiqueta etiquetaGeral)
        {
            this.Etiquetas.QuantidadeEtiquetasX = quantidadeX;
            this.Etiquetas.QuantidadeEtiquetasY = quantidadeY;
            this.Etiquetas.EtiquetaTodasEditada = etiquetaGeral;
            this.Etiquetas.MiniEtiquetas.Clear();
            this.Etiquetas.MiniEtiquetas.AddRange(listaEtiquetas);
            this.Etiquetas.MiniEtiquetasCD.Clear();
            this.Etiquetas.MiniEtiquetasCD.AddRange(listaEtiquetasCD);
            this.Etiquetas.Todas = false;
            this.Etiquetas.DesenharEtiquetas();
            if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan)
            {
                this.Etiquetas.miniEtiquetaCDFirstLoad();
            }
        }

        /// <summary>
        /// Hands the ribbon combo's column names to the properties window; Propriedades must exist.
        /// </summary>
        private void AtualizaDataBind()
        {
            Propriedades.CarregarColunasDataBind(ribbonComboBox1);
        }

        /// <summary>
        /// Resolves an image name to a full path in the temp folder. It throws for an empty name,
        /// for a path outside the folder and for the folder itself. With the folder at tmp\img\,
        /// a.png resolves inside it and is returned, while ..\a.png resolves to tmp\a.png and
        /// throws.
        /// </summary>
        private static string CaminhoImagemTemp(string nome)
        {
            string pasta = string.IsNullOrEmpty(Pastas.PastaImagensTemp)
                ? Environment.CurrentDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar
                : Path.GetFullPath(Pastas.PastaImagensTemp);
            // The folder is joined to the name by plain concatenation, so PastaImagensTemp needs a
            // trailing separator; a relative folder resolves against the current directory.
            string caminho = Path.GetFullPath(Pastas.PastaImagensTemp + nome);
            if (string.IsNullOrEmpty(nome) || !caminho.StartsWith(pasta, StringComparison.OrdinalIgnoreCase) || caminho.Length <= pasta.Length)
            {
                throw new Exception("Nome de imagem inválido: " + nome);
            }
            return caminho;
        }

        #endregion

        #region Impressão

        /// <summary>
        /// Preview or print, as reported at the start of the last job; PrintPage passes on whether
        /// it is a preview.
        /// </summary>
        private PrintAction printAction = PrintAction.PrintToPreview;

        #endregion

        #endregion

        #region Construtores

        /// <summary>
        /// Order matters here. The board must exist before ExibeJanelas, whose label-grid window is
        /// built from it, and it must be shown and zoomed before a template is loaded. A template's
        /// XML is parsed in memory and opened through AbrirXML as a template, which replaces this
        /// first board.
        /// </summary>
        public FormEditorEtiquetas(ENT.Produto produto, ENT.Template template, Form formPai , Util.OrigemArquivo origem = OrigemArquivo.Local)
        {

            try
            {
                this.InitializeComponent();
                
                // The DADOS tab, the Desfazer button and the Colunas panel start hidden.
                ribbonTab3.Visible = false;
                rbbDesfazer.Visible = false;
                pai = formPai;
                Origem = origem;
                _produto = produto;
                ribbonPanel6.Visible = false;
                this.StartPosition = FormStartPosition.CenterScreen;
                // The dock uses the light theme component, and the ribbon's orb colours are set
                // explicitly.
                dock.Theme = vS2012LightTheme1;
                Theme.ColorTable.SetColor(RibbonColorPart.OrbDropDownBorder, 255, 209, 72);
                Theme.ColorTable.SetColor(RibbonColorPart.OrbNormalBackground, 255, 247, 216);
                Theme.ColorTable.SetColor(RibbonColorPart.OrbOptionNormal, 255, 247, 216);
                Theme.ColorTable.SetColor(RibbonColorPart.OrbOptionPressed, 255, 247, 216);
                FormAreaDesenho2 fmDesenho = new FormAreaDesenho2(this,_produto.Formato.ParaTipoForma());
                fmDesenho.Text = "Nova Etiqueta";
                AreaDesenho = fmDesenho;
                ExibeJanelas(true);
                // Width given to the left dock, where the tools window sits.
                dock.DockLeftPortion = 170;
                dock.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height);
                fmDesenho.Show(dock, DockState.Document);
                AreaDesenho.Desenho.ZoomToFit(AreaDesenho.Width, AreaDesenho.Height);
                AreaDesenho.CloseButton = false;
                AreaDesenho.CloseButtonVisible = false;
                if (template != null && !string.IsNullOrEmpty(template.ArquivoDownload))
                {
                    XmlSerializer xmlSer = new XmlSerializer(typeof(ENT.ArquivoEtiquetas));

                    Stream stream = new MemoryStream();
                    StreamWriter sw = new StreamWriter(stream);
                    sw.Write(template.ArquivoDownload);
                    sw.Flush();
                    stream.Position = 0;
                    ENT.ArquivoEtiquetas obj = xmlSer.Deserialize(stream) as ENT.ArquivoEtiquetas;
                    // Passed 0 as the code and true for EhTemplate, so the result is an unsaved
                    // new label.
                    AbrirXML(obj, "Nova etiqueta", 0, true);
                }

                // Attached to the first board. When a template was loaded, AbrirXML has already
                // attached the handler to the board it created.
                Propriedades.IniciaBackgroundCheck();
                fmDesenho.Desenho.OnObjectChange += new ObjectChangedEvent(this.ObjectChange);
                if (_produto != null)
                {
                    AreaDesenho.lblProduto.Text = string.Format("Código: {0}", _produto.Referencia);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        #region Métodos de formulário

        /// <summary>
        /// Any change on the board marks the design unsaved.
        /// </summary>
        private void ObjectChange(object sender, PropertyEventArgs e)
        {
            ArquivoSalvo = false;
        }

        private void FormEditorEtiquetas_Load(object sender, EventArgs e)
        {
        }

        private void ribbonOrbOptionButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            FormPropriedades f = new FormPropriedades(this);
            f.ShowDialog(this);
        }
        
        private void ribbonButton5_Click(object sender, EventArgs e)
        {
            FormPropriedades f = new FormPropriedades(this);
            f.Show(this);
        }

        private void ribbonButton5_Click_1(object sender, EventArgs e)
        {
            FormPropriedades f = new FormPropriedades(this);
            f.Show(dock, DockState.DockRight);
        }

        private void ribbonButton6_Click(object sender, EventArgs e)
        {
        }

        private void ribbonButton7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Novo asks to save when the design is unsaved and carries on whatever the answer. It then
        /// replaces the board with an empty one of the same product format and rebuilds the tool
        /// windows. The result is unsaved and has no local path.
        /// </summary>
        private void ribbonButton3_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (ArquivoSalvo == false)
                {
                    PerguntaSalvaArquivo(sender, e);
                }
                if (this.MdiChildren.Length > 0)
                {
                    this.MdiChildren.First().Close();
                }

                AreaDesenho.Close();
                AreaDesenho = null;
                FormAreaDesenho2 fmDesenho = new FormAreaDesenho2(this,_produto.Formato.ParaTipoForma());
                fmDesenho.Show(dock, DockState.Document);
                AreaDesenho = fmDesenho;
                ExibeJanelas(false);
                ExibeJanelas(true);
                AreaDesenho.Desenho.ZoomToFit(AreaDesenho.Width, AreaDesenho.Height);
                fmDesenho.Desenho.OnObjectChange += new ObjectChangedEvent(this.ObjectChange);
                ArquivoSalvo = false;
                CaminhoArquivoSalvo = null;
                if (_produto != null)
                {
                    AreaDesenho.lblProduto.Text = string.Format("Código: {0}", _produto.Referencia);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Error("Ocorreu a seguinte exceção - " + ex.Message);
            }
        }

        private void btnZoomMais_Click(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.ZoomIn();
        }

        private void btnZoomMenos_Click(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.ZoomOut();
        }

        /// <summary>
        /// A zoom of 1 is the 1:1 scale.
        /// </summary>
        private void btnZoom100_Click(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.Zoom = 1;
        }

        /// <summary>
        /// Keeps AreaDesenho on the active board; activating any other kind of child leaves it
        /// unchanged.
        /// </summary>
        private void FormEditorEtiquetas_MdiChildActivate(object sender, EventArgs e)
        {
           
            if (this.ActiveMdiChild as FormAreaDesenho2  != null)
            {
                AreaDesenho = (Ralroto.Etiquetas.Win.FormAreaDesenho2)this.ActiveMdiChild;
            }
        }

        /// <summary>
        /// Overwrites the known target when there is one: a Local design goes to its path and a
        /// Nuvem design to its record name, in both cases only while ArquivoSalvo is true. In every
        /// other case, the Salvar Como flow runs.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (Origem == OrigemArquivo.Local && ArquivoSalvo == true && !string.IsNullOrEmpty(CaminhoArquivoSalvo))
                {
                    SalvarArquivo(CaminhoArquivoSalvo);
                    MessageHelper.Info("Arquivo salvo!");
                }
                else if (Origem == OrigemArquivo.Nuvem && ArquivoSalvo == true && !string.IsNullOrEmpty(NomeEtiquetaNuvem))
                {
                    SalvarArquivo(NomeEtiquetaNuvem);
                    MessageHelper.Info("Etiqueta salva!");

                }
                else
                {
                    btnSalvarComo_Click(sender, e);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageHelper.Error("Erro ao salvar a etiqueta " + Origem.ToString() + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Chooses where to save. When online and logged in, FormLocalSalvar returns Ignore for a
        /// local file or Retry for the cloud, where a name is asked for; any other answer cancels.
        /// When offline, it always saves locally. A cancelled file dialog saves nothing and leaves
        /// ArquivoSalvo false.
        /// </summary>
        private void btnSalvarComo_Click(object sender, EventArgs e)
        {
            try
            {
                ArquivoSalvo = false;
                bool continuar = true;
                if(Funcoes.ComputadorEstaConectado() && UsuarioLogado.Autenticado)
                {
                    FormLocalSalvar frmLocalSalvar = new FormLocalSalvar();
                    DialogResult resultado = frmLocalSalvar.ShowDialog();
                    if (resultado == DialogResult.Ignore) 
                        Origem = OrigemArquivo.Local;
                    else if(resultado == DialogResult.Retry)
                    {
                        FormNomeArquivoNuvem frmNomeNuvem = new FormNomeArquivoNuvem();
                        if (frmNomeNuvem.ShowDialog() == DialogResult.OK)
                        {
                            NomeEtiquetaNuvem = frmNomeNuvem.NomeEtiqueta;
                            Origem = OrigemArquivo.Nuvem;
                        }
                        else
                        {
                            continuar = false;
                        }
                    }
                    else
                    {
                        continuar = false;
                    }
                }
                else
                {
                    Origem = OrigemArquivo.Local;
                }

                if(continuar && Origem == OrigemArquivo.Local && dlgSalvar.ShowDialog() == DialogResult.OK)
                {
                    string path = dlgSalvar.FileName;
                    SalvarArquivo(path);
                    MessageHelper.Info("Arquivo salvo!");
                }
                else if(continuar && Origem == OrigemArquivo.Nuvem)
                {
                    SalvarArquivo(NomeEtiquetaNuvem);
                    MessageHelper.Info("Etiqueta salva!");
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown with a prefix; btnSalvar_Click and PerguntaSalvaArquivo
                // catch them and show them.
                throw new Exception("Erro ao salvar como o arquivo - " + ex.Message);
            }
        }

        /// <summary>
        /// The path is checked before opening, and AbrirArquivo shows its own errors.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (dlgAbrir.ShowDialog() == DialogResult.OK)
            {
                string path = dlgAbrir.FileName;
                if (File.Exists(path))
                {
                    AbrirArquivo(path);
                }
                else
                {
                    MessageHelper.Error("Arquivo não encontrado!");
                }
            }
        }

        /// <summary>
        /// Imprime cada página na impressora
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void designSurfacePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called once per sheet. It builds one EtiquetaImpressao per grid position, in print
            // order, hands them to the board's print object with the mail merge and numbering
            // options, then decides whether another sheet or copy follows.
            PrintLabel imprimir = _areaDesenho.Desenho.GetPrintObj();
            // Paired with the post-save call at the end of the page, as in SalvarArquivo.
            if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                    this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan)
            {
                this.Etiquetas.miniEtiquetaCDPreSave();
            }
            // 1-based position in print order, compared with De and Ate.
            int qtd = 1;
            List<EtiquetaImpressao> listaImpressao = new List<EtiquetaImpressao>();
            // The vertical direction orders positions by their calculated Y, and the horizontal
            // one by X. OrderBy is stable, so positions with equal keys keep the grid's list
            // order.
            foreach (var item in this.Etiquetas.MiniEtiquetas.OrderBy(f => DirecaoImpressao == PrintLabel.enumDirecaoImpressao.vertical ? f.PosicaoCalculadaBaseY : f.PosicaoCalculadaBaseX))
            {
                EtiquetaImpressao ei = new EtiquetaImpressao();
                Boolean IncluirImpressao = false;
                // De and Ate both 0 select every position; otherwise, only positions from De to
                // Ate inclusive get shapes.
                if ((De == 0 && Ate == 0) || (qtd >= De && qtd <= Ate))
                {
                    IncluirImpressao = true;
                }
                // Positions outside the range keep this empty list but are still added, so the
                // print list has one entry per position.
                ei.Formas = new List<ShapeElement>();
                // A position with its own XML prints its own shapes.
                if (!string.IsNullOrEmpty(item.Xml))
                {
                    ei.X = item.PosicaoX;
                    ei.Y = item.PosicaoY;

                    YAXSerializer ser = new YAXSerializer(typeof(List<ShapeElement>));
                    if (IncluirImpressao)
                    {
                        ei.Formas = ser.Deserialize(item.Xml) as List<ShapeElement>;
                        ei.Xml = string.IsNullOrEmpty(item.Xml) ? this.Etiquetas.EtiquetaTodasEditada.Xml : item.Xml;
                    }
                    
                }
                else if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                    this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan)
                {
                    // In the CD and card formats, a position without XML takes its place and its
                    // shapes from the CD label at its CDIndex, and an empty CD label becomes an
                    // empty shape list.
                    ei.X = this.Etiquetas.MiniEtiquetasCD[item.CDIndex].PosicaoX;
                    ei.Y = this.Etiquetas.MiniEtiquetasCD[item.CDIndex].PosicaoY;

                    YAXSerializer ser = new YAXSerializer(typeof(List<ShapeElement>));
                    if (IncluirImpressao)
                    {
                        ei.Formas = string.IsNullOrEmpty(this.Etiquetas.MiniEtiquetasCD[item.CDIndex].Xml) ?
                            ser.Deserialize("<ListOfShapeElement />") as List<ShapeElement> :
                            ser.Deserialize(this.Etiquetas.MiniEtiquetasCD[item.CDIndex].Xml) as List<ShapeElement>;
                        ei.Xml = string.IsNullOrEmpty(this.Etiquetas.MiniEtiquetasCD[item.CDIndex].Xml) ? "<ListOfShapeElement />" : this.Etiquetas.MiniEtiquetasCD[item.CDIndex].Xml;
                    }
                }
                else
                {
                    // Any other position prints the shared design.
                    ei.X = item.PosicaoX;
                    ei.Y = item.PosicaoY;
                    YAXSerializer ser = new YAXSerializer(typeof(List<ShapeElement>));
                    if (IncluirImpressao)
                    {
                        ei.Formas = ser.Deserialize(this.Etiquetas.EtiquetaTodasEditada.Xml) as List<ShapeElement>;
                        ei.Xml = string.IsNullOrEmpty(item.Xml) ? this.Etiquetas.EtiquetaTodasEditada.Xml : item.Xml;
                    }
                    
                }
                listaImpressao.Add(ei);
                qtd++;
            }
            // Faz a impressão de cada etiqueta
            imprimir.Etiqueta.AjusteMargemEsquerda = AjusteMargemEsquerda * 2;
            imprimir.Etiqueta.AjusteMargemSuperior = AjusteMargemSuperior * 2;
            // Hard margins of the printer for this page, passed to the print object.
            Util.Impressao.PrinterBounds bounds = new Util.Impressao.PrinterBounds(e);
            // The print object gets the preview flag, this sheet's labels, the imported rows,
            // ExibeNumeros, the direction and the product's shape type.
            imprimir.Print(e, bounds.HardMarginLeft, bounds.HardMarginTop, printAction == PrintAction.PrintToPreview, 1, listaImpressao, malaDireta, ExibeNumeros, DirecaoImpressao, _produto.Formato.ParaTipoForma());
            
            // Paging example: with QtdPaginas 3 and QuantidadeCopias 2, pages 1 to 3 print and the
            // copy count drops to 1. The page counter, the sequential numbers and the mail merge
            // rows then rewind, and pages 4 to 6 repeat the set. A copy count of 1 or less,
            // including the initial 0, gives a single pass.
            _paginaAtual++;
            // QtdPaginas is recomputed from the current import and board on every page.
            if (_paginaAtual < QtdPaginas)
            {
                // Se ainda não acabou de imprimir todas as páginas sinaliza printpage para ser executado novamente
                e.HasMorePages = true;
            }
            else
            {
                // Retira uma cópia da quantidade
                QuantidadeCopias--;
                // Verifica se o número de cópias for maior que 0 então sinaliza para imprimir mais uma vez
                if (QuantidadeCopias > 0)
                {
                    // Reseta a contagem de páginas
                    e.HasMorePages = true;
                    _paginaAtual = 0;
                    // A new copy restarts the sequential numbers from the board's first
                    // SequentialNumber.
                    ZerarContadoresSequenciais();
                    if (malaDireta != null)
                    {
                        malaDireta.ResetarLinha();
                    }
                }
                else
                {
                    
                    e.HasMorePages = false;
                }
            }

            if (this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CdMiniEtiqueta ||
                this.Etiquetas.FormatoProduto == FormatoProdutoEnum.CardWelvivan)
            {
                this.Etiquetas.miniEtiquetaCDPostSave();
            }
        }

        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Salva a ação de impressão, porque vai ser alterada quando o menu for fechado
            // Under mono a preview reports PrintToFile; its controller still says it is a preview.
            printAction = printDocument.PrintController.IsPreview ? PrintAction.PrintToPreview : e.PrintAction;
            // Each job starts with the origin at the page corner and in portrait orientation.
            printDocument.OriginAtMargins = false;
            printDocument.DefaultPageSettings.Landscape = false;
        }

        /// <summary>
        /// Reinicia o número sequencial do QuickPrint
        /// </summary>
        public void ZerarContadoresSequenciais()
        {
            // Replaces the static generator with one built from the start, end and increment of
            // the first SequentialNumber on the board, or from a default SequentialNumber when
            // there is none.
            SequentialNumber num = new SequentialNumber();
            if (AreaDesenho.Desenho.ShapeManager.Shapes.Count(f => f is SequentialNumber) > 0)
            {
                SequentialNumber spn = AreaDesenho.Desenho.ShapeManager.Shapes.Find(f => f is SequentialNumber) as SequentialNumber;
                if (spn != null)
                {
                    num.EndNumber = spn.EndNumber;
                    num.StartNumber = spn.StartNumber;
                    num.Increment = spn.Increment;
                }
            }
            SequentialNumber.NumberGenerator = new SequentialNumberGenerator(num);
        }

        /// <summary>
        /// Sets up numbering as printing does, puts text boxes and QR codes into preview mode,
        /// sizes the page from the product sheet with zero left and top margins, and shows the
        /// modal preview. After it closes, the controller, the generator and the preview flags are
        /// restored.
        /// </summary>
        private void btnVisualizarImpressao_Click(object sender, EventArgs e)
        {
            try
            {
                AreaDesenho.Desenho.DeselectAll();
                this.Etiquetas.AtualizarObjetoSerializavel();

                SequentialNumber num = new SequentialNumber();
                if (AreaDesenho.Desenho.ShapeManager.Shapes.Count(f => f is SequentialNumber) > 0)
                {
                    SequentialNumber spn = AreaDesenho.Desenho.ShapeManager.Shapes.Find(f => f is SequentialNumber) as SequentialNumber;
                    if (spn != null)
                    {
                        num.EndNumber = spn.EndNumber;
                        num.StartNumber = spn.StartNumber;
                        num.Increment =spn.Increment;
                        
                    }
                }
                SequentialNumber.NumberGenerator = new SequentialNumberGenerator(num);
                SimpleTextBox.InPreview = true;
                QRCode.InPreview = true;


                // PaperSize takes hundredths of an inch; the sheet sizes are converted, then
                // truncated to int.
                PaperSize oSize = new PaperSize("Custom Paper Size", (int)_produto.FolhaComprimento.ToInch(), (int)_produto.FolhaAltura.ToInch());
                // Without a valid default printer, this throws before any page is set up, and the
                // message is shown as an alert.
                if (!PreviewDialog.Document.PrinterSettings.IsValid)
                {
                    throw new Exception("Não foi encontrada uma impressora padrão válida. Por favor verifique as impressoras nas configurações do computador e tente novamente.");
                }
                PreviewDialog.Document.PrinterSettings.DefaultPageSettings.PaperSize = oSize;
                PreviewDialog.Document.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                PreviewDialog.Document.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                PreviewDialog.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
                PreviewDialog.Document.DefaultPageSettings.PaperSize = oSize;
                // Removing the handler before adding it keeps a single FormClosed handler across
                // repeated previews.
                PreviewDialog.FormClosed -= new FormClosedEventHandler(PreviewClose);
                PreviewDialog.FormClosed += new FormClosedEventHandler(PreviewClose);
                // Mono's preview leaves its own controller on the document; the next print needs the old one.
                PrintController controlador = PreviewDialog.Document.PrintController;
                // ShowDialog blocks until the preview closes, so the restoring lines after it run
                // once the preview is done.
                PreviewDialog.ShowDialog();
                PreviewDialog.Document.PrintController = controlador;
                SequentialNumber.NumberGenerator = null;
                SimpleTextBox.InPreview = false;
                QRCode.InPreview = false;

            }

            catch (Exception exception)
            {
                MessageHelper.Alert(exception.Message);
            }
        }

        /// <summary>
        /// Runs a full garbage collection each time the preview window closes.
        /// </summary>
        private void PreviewClose(object sender, FormClosedEventArgs e)
        {
            GC.Collect();
        }

        /// <summary>
        /// Sets up numbering and opens the print options with the page count and number range. On
        /// OK, it copies the copies, margins and range into this form, applies the chosen printer
        /// and paper size, prints synchronously and then restores the defaults. Tag and the
        /// generator are cleared whether the dialog returns OK or not.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                AreaDesenho.Desenho.DeselectAll();
                this.Etiquetas.AtualizarObjetoSerializavel();
                SequentialNumber num = new SequentialNumber();
                if (AreaDesenho.Desenho.ShapeManager.Shapes.Count(f => f is SequentialNumber) > 0)
                {
                    SequentialNumber spn = AreaDesenho.Desenho.ShapeManager.Shapes.Find(f => f is SequentialNumber) as SequentialNumber;
                    if (spn != null)
                    {
                        num.EndNumber = spn.EndNumber;
                        num.StartNumber = spn.StartNumber;
                        num.Increment = spn.Increment;
                    }
                }
                SequentialNumber.NumberGenerator = new SequentialNumberGenerator(num);
                PrintObject po = new PrintObject();
                po.PrintDocument = printDocument;
                po.QuantidadeX = _etiquetas.QuantidadeEtiquetasX;
                po.QuantidadeY = _etiquetas.QuantidadeEtiquetasY;
                // po is passed by ref so the options form can fill it; the page count is
                // QtdPaginas at this moment.
                PrintOptionsForm form = new PrintOptionsForm(ref po, QtdPaginas, this, num.StartNumber, num.EndNumber, num.Increment);
                
                // The paper size is set before the printer check, and set again after the dialog.
                PaperSize oSize = new PaperSize("Custom Paper Size", (int)_produto.FolhaComprimento.ToInch(), (int)_produto.FolhaAltura.ToInch());
                po.PrintDocument.PrinterSettings.DefaultPageSettings.PaperSize = oSize;
                po.PrintDocument.DefaultPageSettings.PaperSize = oSize; 
                if (!po.PrintDocument.PrinterSettings.IsValid)
                {
                    throw new Exception("Não foi encontrada uma impressora padrão válida. Por favor verifique as impressoras nas configurações do computador e tente novamente.");
                }
                printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
                printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
                // Verifica se a configuração da impressora foi realizado com sucesso
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Pega as propriedades setadas na janela de configuração de impressão
                    QuantidadeCopias = po.QuantidadeCopias;
                    AjusteMargemEsquerda = po.AjusteMargemEsquerda;
                    AjusteMargemSuperior = po.AjusteMargemSuperior;
                    De = po.De;
                    Ate = po.Ate;
                    // The printer chosen in the dialog replaces the document's settings before the
                    // paper size is reapplied.
                    po.PrintDocument.PrinterSettings = form.printDoc.PrintDocument.PrinterSettings;

                    // This paper size is set after the printer settings are taken from the dialog,
                    // and it is the size the job prints with: the sheet's millimetres in hundredths
                    // of an inch, as the preview sizes it.
                    PaperSize ipsize = new PaperSize("Ralroto", (int)_produto.FolhaComprimento.ToInch(), (int)_produto.FolhaAltura.ToInch());
                    po.PrintDocument.DefaultPageSettings.PaperSize = ipsize;

                    // Faz a impressão
                    po.PrintDocument.Print();

                    // Restaura as configurações
                    QuantidadeCopias = 1;
                    AjusteMargemEsquerda = 0;
                    AjusteMargemSuperior = 0;
                    De = 1;
                    // After printing, De is 1 and Ate is the total rather than both 0, so a later
                    // preview prints positions 1 to QuantidadeTotal.
                    Ate = po.QuantidadeTotal;
                }

                // Cleared on every path out of the dialog, so ExibeNumeros turns false and
                // DirecaoImpressao turns vertical.
                Tag = null;
                po = null;
                SequentialNumber.NumberGenerator = null;
            }
            catch (Exception exception)
            {
                
                MessageHelper.Alert(exception.Message);
            }
        }

        private void btnZoomEtiqueta_Click(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.ZoomToFit(AreaDesenho.Width, AreaDesenho.Height);
        }

        /// <summary>
        /// The confirmation form comes first; the spreadsheet dialog opens only on OK, and the
        /// import itself runs in openFileDialog1_FileOk.
        /// </summary>
        private void ribbonButton11_Click(object sender, EventArgs e)
        {
            frmAbrirMalaDireta frmMalaDireta = new frmAbrirMalaDireta();
            if(frmMalaDireta.ShowDialog() == DialogResult.OK)
            {
                openFileDialog1.ShowDialog(this);
            }
        }

        /// <summary>
        /// Reads the first sheet of the chosen workbook into a new malaDireta. Row 1 gives the
        /// column names, then each following row up to the first blank one gives a list of strings.
        /// A progress form shows the row count and can cancel.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            Excel.Range range = null;
            FormBarraProgresso barra = new FormBarraProgresso();
            try
            {
                barra.Texto = "Carregando cabeçalhos";
                barra.Show();
                // A hidden Excel instance opens the file through interop, so Excel must be
                // installed on the machine.
                Excel.Application xlApp = new Excel.Application();
                xlApp.Visible = false;
                xlWorkBook = xlApp.Workbooks.Open(openFileDialog1.FileName);
                // Excel collections are 1-based, so Sheets[1] is the first sheet and Rows[1] is
                // the header row.
                xlWorkSheet = xlWorkBook.Sheets[1];
                range = xlWorkSheet.Rows[1];

                malaDireta = new MalaDireta();

                this.ribbonComboBox1.DropDownItems.Clear();
                Int32 cont = 0;
                int linhaColuna = 1;
                // Headers are read left to right until an empty cell: Nome, Rua and Cidade
                // followed by an empty D1 give three columns, which are added to malaDireta and to
                // the ribbon combo.
                while (true)
                {
                    string colunaAtual = ((dynamic)range.Cells[linhaColuna]).Value;
                    if (string.IsNullOrEmpty(colunaAtual))
                    {
                        break;
                    }
                    malaDireta.NomeColunas.Add(colunaAtual);
                    this.ribbonComboBox1.DropDownItems.Add(new RibbonLabel { Text = colunaAtual });
                    linhaColuna++;
                    cont++;
                }


                int qtdColunas = cont;
                int qtdLinhasTotal = 0;

                // Counts rows from 2 up to and including the first row whose cells under the
                // headers are all empty, only to size the progress bar: data in rows 2 to 4 and a
                // blank row 5 give 4.
                for (int i = 2; i < xlWorkSheet.Rows.Count; i++)
                {
                    qtdLinhasTotal++;
                    Boolean linhaVazia = true;
                    for (int j = 1; j <= qtdColunas; j++)//Pega todas as colunas da linha atual
                    {
                        if (((dynamic)((Excel.Range)xlWorkSheet.Rows[i]).Cells[j]).Value != null)
                        {
                            linhaVazia = false;
                            break;
                        }
                    }
                    if (linhaVazia)
                    {
                        break;
                    }
                }

                //Salva as informações na malaDireta
                barra.ValoMinimo = 0;
                barra.ValorMaximo = qtdLinhasTotal;
                barra.ValorAtual = 0;
                
                // Loads the same rows again. DoEvents keeps the progress form responsive and lets
                // its cancel flag be read between rows.
                for (int i = 2; i < xlWorkSheet.Rows.Count; i++)
                {
                    Application.DoEvents();
                    if (barra.Cancelar)
                        break;
                    // Row i is data row i - 1, so row 2 shows as 1.
                    barra.ValorAtual = i - 1;
                    barra.Texto = "Carregando linha " + barra.ValorAtual.ToString() + " de " + barra.ValorMaximo.ToString() + ".";
                    List<string> linha = new List<string>();
                    Boolean linhaVazia = true;
                    for (int j = 1; j <= qtdColunas; j++)
                    {
                        if (((dynamic)((Excel.Range)xlWorkSheet.Rows[i]).Cells[j]).Value != null)
                        {
                            linhaVazia = false;
                            break;
                        }
                    }
                    // A row is blank when every cell under a header is null. Loading stops there,
                    // so data after a blank row is not read.
                    if (linhaVazia)
                    {
                        break;
                    }


                    // Each cell under a header is converted to a string, so every row has as many
                    // entries as there are columns.
                    for (int j = 1; j <= qtdColunas; j++)
                    {
                        linha.Add(Convert.ToString(((dynamic)((Excel.Range)xlWorkSheet.Rows[i]).Cells[j]).Value));
                    }
                    malaDireta.Matriz.Add(linha);
                }


                xlWorkBook.Close();

                // Only a completed import is handed to the properties window. On cancel, the combo
                // is emptied while the rows already read stay in malaDireta.
                if (!barra.Cancelar)
                {
                    AtualizaDataBind();
                }
                else
                {
                    ribbonComboBox1.DropDownItems.Clear();
                }
                barra.FecharForm();
                barra = null;
            }
            catch
            {
                // Any failure, including one from Excel, closes the progress form and shows a
                // single message.
                xlWorkBook = null;
                barra.Close();
                barra.Dispose();
                MessageHelper.Error("Ocorreu um erro com a importação do arquivo. Verifique se não tem nenhuma menssagem aberta do Excel e tente novamente");
            }
            
        }

        /// <summary>
        /// Needs a column selected in the combo; it then switches the board to its DataBind option
        /// with that column's name.
        /// </summary>
        private void ribbonButton2_Click_1(object sender, EventArgs e)
        {
            if (ribbonComboBox1.SelectedItem == null) return;
            AreaDesenho.Desenho.Option = DrawingOption.DataBind;
            AreaDesenho.Desenho.DataBind = ((ribbonComboBox1.SelectedItem as RibbonLabel).Text);
        }


        /// <summary>
        /// The quick-access buttons forward to the main Abrir, Imprimir and Salvar handlers.
        /// </summary>
        private void ribbonButton45_Click(object sender, EventArgs e)
        {
            btnAbrir_Click(sender, e);
        }

        private void ribbonButton43_Click(object sender, EventArgs e)
        {
            btnImprimir_Click(sender, e);
        }

        private void ribbonButton42_Click(object sender, EventArgs e)
        {
            btnSalvar_Click(sender, e);
        }

        /// <summary>
        /// After each job, the mail merge rows and the page counter are rewound, so the next job
        /// starts again from its first page.
        /// </summary>
        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            if (malaDireta != null)
            {
                malaDireta.ResetarLinha();
            }
            _paginaAtual = 0;
        }

        private void FormEditorEtiquetas_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The three Exibir boxes clear the selection, then show or hide their window with recriar
        /// false, which keeps the window's state.
        /// </summary>
        private void ribbonCheckBox1_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.DeselectAll();
            ExibeJanelaFerramentas(ribbonCheckBox1.Checked,false);
        }

        private void ribbonCheckBox3_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.DeselectAll();
            ExibeJanelaPropriedades(ribbonCheckBox3.Checked,false);
        }

        private void ribbonCheckBox2_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.DeselectAll();
            ExibeJanelaEtiquetas(ribbonCheckBox2.Checked,false);
        }

        #endregion

        /// <summary>
        /// The parent is restored before closing; FormClosing still asks to save an unsaved design.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            if (this.pai != null)
            {
                this.pai.WindowState = FormWindowState.Maximized;
                this.pai.Focus();
            }
            this.Close();
        }

        /// <summary>
        /// Cut is a copy followed by a remove, and acts only when there is a selection.
        /// </summary>
        private void rbbRecortar_Click(object sender, EventArgs e)
        {
            if (AreaDesenho.Desenho.ShapeManager.SelectedElement != null)
            {
                AreaDesenho.Desenho.CopySelected();
                AreaDesenho.Desenho.RemoveSelected();
            }
        }

        private void rbpColar_Click(object sender, EventArgs e)
        {
            // The selection is cleared before pasting.
            AreaDesenho.Desenho.DeselectAll();
            AreaDesenho.Desenho.PasteSelected();
        }

        private void rbpDelete_Click(object sender, EventArgs e)
        {
            if (AreaDesenho.Desenho.ShapeManager.SelectedElement != null)
            {
                AreaDesenho.Desenho.RemoveSelected();
            }
        }

        private void rbbDesfazer_Click(object sender, EventArgs e)
        {
            AreaDesenho.Desenho.Undo();
        }

        private void rbbCopiar_Click(object sender, EventArgs e)
        {
            if (AreaDesenho.Desenho.ShapeManager.SelectedElement != null)
            {
                AreaDesenho.Desenho.CopySelected();
            }
        }

        /// <summary>
        /// The keys named in the Editar tooltips act only while the board has the focus, so the
        /// text boxes of the properties panel keep their own keys.
        /// </summary>
        private void FormEditorEtiquetas_KeyDown(object sender, KeyEventArgs e)
        {
            // Relies on KeyPreview, set in the designer, so the form sees keys before the focused
            // control does.
            if (!AreaDesenho.Desenho.Focused)
                return;
            // KeyData must match exactly, so Ctrl+Shift+X and similar keys fall to default and
            // stay unhandled. Ctrl+Z still undoes even though the Desfazer button is hidden.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.X: rbbRecortar_Click(sender, e); break;
                case Keys.Control | Keys.C: rbbCopiar_Click(sender, e); break;
                case Keys.Control | Keys.V: rbpColar_Click(sender, e); break;
                case Keys.Delete: rbpDelete_Click(sender, e); break;
                case Keys.Control | Keys.Z: rbbDesfazer_Click(sender, e); break;
                default: return;
            }
            // Marked handled only for the five matched keys.
            e.Handled = true;
        }

        private void FormEditorEtiquetas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only asks to save; the close goes ahead whatever the answer, since e.Cancel is never
            // set.
            if (ArquivoSalvo == false)
            {
                PerguntaSalvaArquivo(sender, e);
            }
        }

        /// <summary>
        /// On Yes, it saves with the same three-way choice as btnSalvar_Click; other answers return
        /// without saving. Errors are shown here and not rethrown, so Novo and closing carry on
        /// after a failed save.
        /// </summary>
        private void PerguntaSalvaArquivo(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
                if (MessageHelper.Question("O arquivo atual não está salvo, qualquer alteração realizada será perdida. \n Deseja salvar o arquivo?") == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (Origem == OrigemArquivo.Local && ArquivoSalvo == true && !string.IsNullOrEmpty(CaminhoArquivoSalvo))
                    {
                        SalvarArquivo(CaminhoArquivoSalvo);
                        MessageHelper.Info("Arquivo salvo!");
                    }
                    else if (Origem == OrigemArquivo.Nuvem && ArquivoSalvo == true && !string.IsNullOrEmpty(NomeEtiquetaNuvem))
                    {
                        SalvarArquivo(NomeEtiquetaNuvem);
                        MessageHelper.Info("Etiqueta salva!");

                    }
                    else
                    {
                        btnSalvarComo_Click(sender, e);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Error("Erro ao salvar a etiqueta " + Origem.ToString() + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Help needs a connection, and one FormAjuda is reused until it has been disposed. A
        /// missing service endpoint shows an alert, and other errors are rethrown with a prefix.
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {
            if (!Funcoes.ComputadorEstaConectado())
            {
                MessageHelper.Alert(this, "Não foi identificada uma conexão com a internet. A ajuda não está disponível sem conexão.");
                return;
            }
            try
            {
                if (formAjuda == null)
                {
                    this.formAjuda = new FormAjuda();
                    this.formAjuda.Show();
                }
                else
                {
                    if (this.formAjuda.IsDisposed)
                        this.formAjuda = new FormAjuda();

                    this.formAjuda.Show();
                    this.formAjuda.Focus();
                }
            }
            catch (EndpointNotFoundException)
            {
                MessageHelper.Alert("Ocorreu um erro de comunicação com os servidores da Ralroto, por favor entre em contato com o suporte");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao abrir a ajuda - " + ex.Message);
            }
        }

        /// <summary>
        /// Same import flow as the DADOS tab button.
        /// </summary>
        private void rbtnImportArquivo_Click(object sender, EventArgs e)
        {
            frmAbrirMalaDireta frmMalaDireta = new frmAbrirMalaDireta();
            if (frmMalaDireta.ShowDialog() == DialogResult.OK)
            {
                openFileDialog1.ShowDialog(this);
            }
        }
    }
}
