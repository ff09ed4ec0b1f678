namespace Ralroto.Etiquetas.Win
{
     partial class FormEditorEtiquetas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditorEtiquetas));
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.ribbonOrbRecentItem1 = new System.Windows.Forms.RibbonOrbRecentItem();
            this.ribbonOrbRecentItem2 = new System.Windows.Forms.RibbonOrbRecentItem();
            this.ribbonOrbRecentItem3 = new System.Windows.Forms.RibbonOrbRecentItem();
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.rbArquivo = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.btnSalvar = new System.Windows.Forms.RibbonButton();
            this.btnSalvarComo = new System.Windows.Forms.RibbonButton();
            this.btnAbrir = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.btnVisualizarImpressao = new System.Windows.Forms.RibbonButton();
            this.btnImprimir = new System.Windows.Forms.RibbonButton();
            this.rbpUtils = new System.Windows.Forms.RibbonPanel();
            this.rbbRecortar = new System.Windows.Forms.RibbonButton();
            this.rbbCopiar = new System.Windows.Forms.RibbonButton();
            this.rbpColar = new System.Windows.Forms.RibbonButton();
            this.rbpDelete = new System.Windows.Forms.RibbonButton();
            this.rbbDesfazer = new System.Windows.Forms.RibbonButton();
            this.rbpDados = new System.Windows.Forms.RibbonPanel();
            this.rbtnImportArquivo = new System.Windows.Forms.RibbonButton();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.btnZoom100 = new System.Windows.Forms.RibbonButton();
            this.btnZoomEtiqueta = new System.Windows.Forms.RibbonButton();
            this.btnZoomMais = new System.Windows.Forms.RibbonButton();
            this.btnZoomMenos = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonCheckBox1 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBox2 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonCheckBox3 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonTab3 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.ribbonComboBox1 = new System.Windows.Forms.RibbonComboBox();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton42 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton43 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton44 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton45 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
            this.dock = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.ribbonButton12 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton13 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
            this.ribbonDescriptionMenuItem7 = new System.Windows.Forms.RibbonDescriptionMenuItem();
            this.dlgSalvar = new System.Windows.Forms.SaveFileDialog();
            this.dlgAbrir = new System.Windows.Forms.OpenFileDialog();
            this.PreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.setupPrint = new System.Windows.Forms.PrintDialog();
            this.pageSetup = new System.Windows.Forms.PageSetupDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.btnVoltar = new System.Windows.Forms.Button();
            this.btnAjuda = new System.Windows.Forms.Button();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.vS2012LightTheme1 = new WeifenLuo.WinFormsUI.Docking.VS2012LightTheme();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon1
            // 
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BackColor = System.Drawing.SystemColors.Control;
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.RecentItems.Add(this.ribbonOrbRecentItem1);
            this.ribbon1.OrbDropDown.RecentItems.Add(this.ribbonOrbRecentItem2);
            this.ribbon1.OrbDropDown.RecentItems.Add(this.ribbonOrbRecentItem3);
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 136);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbImage = null;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.ribbon1.OrbText = "";
            this.ribbon1.OrbVisible = false;
            // 
            // 
            // 
            this.ribbon1.QuickAcessToolbar.Items.Add(this.ribbonButton5);
            this.ribbon1.QuickAcessToolbar.Visible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1148, 140);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.rbArquivo);
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.Tabs.Add(this.ribbonTab3);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon1.Text = "ribbon1";
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // ribbonOrbRecentItem1
            // 
            this.ribbonOrbRecentItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem1.Image")));
            this.ribbonOrbRecentItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem1.SmallImage")));
            this.ribbonOrbRecentItem1.Text = "Etiqueta1";
            // 
            // ribbonOrbRecentItem2
            // 
            this.ribbonOrbRecentItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem2.Image")));
            this.ribbonOrbRecentItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem2.SmallImage")));
            this.ribbonOrbRecentItem2.Text = "Meu Cartão de Visita";
            // 
            // ribbonOrbRecentItem3
            // 
            this.ribbonOrbRecentItem3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem3.Image")));
            this.ribbonOrbRecentItem3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem3.SmallImage")));
            this.ribbonOrbRecentItem3.Text = "Mala Direta1";
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            this.ribbonButton5.Text = "ribbonButton5";
            // 
            // rbArquivo
            // 
            this.rbArquivo.Panels.Add(this.ribbonPanel3);
            this.rbArquivo.Panels.Add(this.ribbonPanel5);
            this.rbArquivo.Panels.Add(this.rbpUtils);
            this.rbArquivo.Panels.Add(this.rbpDados);
            this.rbArquivo.Text = "ARQUIVO";
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ButtonMoreEnabled = false;
            this.ribbonPanel3.ButtonMoreVisible = false;
            this.ribbonPanel3.Items.Add(this.ribbonButton3);
            this.ribbonPanel3.Items.Add(this.btnSalvar);
            this.ribbonPanel3.Items.Add(this.btnSalvarComo);
            this.ribbonPanel3.Items.Add(this.btnAbrir);
            this.ribbonPanel3.Text = "Arquivos";
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = Ralroto.Etiquetas.Win.Properties.Resources.Novo;
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "Novo";
            this.ribbonButton3.ToolTip = "Descarta a etiqueta atual e abre uma nova com as mesmas configurações da etiqueta" +
    " selecionada.";
            this.ribbonButton3.Click += new System.EventHandler(this.ribbonButton3_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Image = Ralroto.Etiquetas.Win.Properties.Resources.Salvar;
            this.btnSalvar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.SmallImage")));
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSalvar.ToolTip = "Salva a etiqueta.";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSalvarComo
            // 
            this.btnSalvarComo.Image = Ralroto.Etiquetas.Win.Properties.Resources.salvar_como;
            this.btnSalvarComo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSalvarComo.SmallImage")));
            this.btnSalvarComo.Text = "Salvar Como";
            this.btnSalvarComo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSalvarComo.ToolTip = "Salva a etiqueta, dando a opção de escolher o local e o nome.";
            this.btnSalvarComo.Click += new System.EventHandler(this.btnSalvarComo_Click);
            // 
            // btnAbrir
            // 
            this.btnAbrir.Image = Ralroto.Etiquetas.Win.Properties.Resources.abrir;
            this.btnAbrir.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAbrir.SmallImage")));
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.ToolTip = "Abre uma etiqueta salva";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ButtonMoreEnabled = false;
            this.ribbonPanel5.ButtonMoreVisible = false;
            this.ribbonPanel5.Items.Add(this.btnVisualizarImpressao);
            this.ribbonPanel5.Items.Add(this.btnImprimir);
            this.ribbonPanel5.Text = "Impressão";
            // 
            // btnVisualizarImpressao
            // 
            this.btnVisualizarImpressao.Image = Ralroto.Etiquetas.Win.Properties.Resources.Visualizar;
            this.btnVisualizarImpressao.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnVisualizarImpressao.SmallImage")));
            this.btnVisualizarImpressao.Text = "Visualizar";
            this.btnVisualizarImpressao.ToolTip = "Visualiza como ficará a etiqueta antes de imprimir.";
            this.btnVisualizarImpressao.Click += new System.EventHandler(this.btnVisualizarImpressao_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = Ralroto.Etiquetas.Win.Properties.Resources.Imprimir1;
            this.btnImprimir.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.file_alt;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.ToolTip = "Imprime a etiqueta.";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // rbpUtils
            // 
            this.rbpUtils.ButtonMoreEnabled = false;
            this.rbpUtils.ButtonMoreVisible = false;
            this.rbpUtils.Items.Add(this.rbbRecortar);
            this.rbpUtils.Items.Add(this.rbbCopiar);
            this.rbpUtils.Items.Add(this.rbpColar);
            this.rbpUtils.Items.Add(this.rbpDelete);
            this.rbpUtils.Items.Add(this.rbbDesfazer);
            this.rbpUtils.Text = "Editar";
            // 
            // rbbRecortar
            // 
            this.rbbRecortar.Image = Ralroto.Etiquetas.Win.Properties.Resources.Recortar;
            this.rbbRecortar.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbRecortar.SmallImage")));
            this.rbbRecortar.Text = "";
            this.rbbRecortar.ToolTip = "Recorta a forma selecionada";
            this.rbbRecortar.ToolTipTitle = "Crtl + X";
            this.rbbRecortar.Value = "Recortar";
            this.rbbRecortar.Click += new System.EventHandler(this.rbbRecortar_Click);
            // 
            // rbbCopiar
            // 
            this.rbbCopiar.Image = Ralroto.Etiquetas.Win.Properties.Resources.Copiar;
            this.rbbCopiar.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCopiar.SmallImage")));
            this.rbbCopiar.ToolTip = "Copia a forma selecionada para a memória";
            this.rbbCopiar.ToolTipTitle = "Crtl + C";
            this.rbbCopiar.Click += new System.EventHandler(this.rbbCopiar_Click);
            // 
            // rbpColar
            // 
            this.rbpColar.Image = Ralroto.Etiquetas.Win.Properties.Resources.Colar;
            this.rbpColar.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbpColar.SmallImage")));
            this.rbpColar.Text = "";
            this.rbpColar.ToolTip = "Cola a forma copiada na memória";
            this.rbpColar.ToolTipTitle = "Crtl + V";
            this.rbpColar.Click += new System.EventHandler(this.rbpColar_Click);
            // 
            // rbpDelete
            // 
            this.rbpDelete.Image = Ralroto.Etiquetas.Win.Properties.Resources.Apagar;
            this.rbpDelete.MinimumSize = new System.Drawing.Size(25, 25);
            this.rbpDelete.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbpDelete.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbpDelete.SmallImage")));
            this.rbpDelete.Text = "";
            this.rbpDelete.ToolTip = "Exclui a forma selecionada";
            this.rbpDelete.ToolTipTitle = "Delete";
            this.rbpDelete.Value = "Excluir";
            this.rbpDelete.Click += new System.EventHandler(this.rbpDelete_Click);
            // 
            // rbbDesfazer
            // 
            this.rbbDesfazer.Image = Ralroto.Etiquetas.Win.Properties.Resources.Desfazer;
            this.rbbDesfazer.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbDesfazer.SmallImage")));
            this.rbbDesfazer.ToolTip = "Desfaz a última alteração";
            this.rbbDesfazer.ToolTipTitle = "Crtl + Z";
            this.rbbDesfazer.Click += new System.EventHandler(this.rbbDesfazer_Click);
            // 
            // rbpDados
            // 
            this.rbpDados.ButtonMoreEnabled = false;
            this.rbpDados.ButtonMoreVisible = false;
            this.rbpDados.Items.Add(this.rbtnImportArquivo);
            this.rbpDados.Text = "Importação de Dados";
            // 
            // rbtnImportArquivo
            // 
            this.rbtnImportArquivo.Image = Ralroto.Etiquetas.Win.Properties.Resources.DataFromDatabase;
            this.rbtnImportArquivo.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Overflow;
            this.rbtnImportArquivo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnImportArquivo.SmallImage")));
            this.rbtnImportArquivo.Text = "Arquivo";
            this.rbtnImportArquivo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbtnImportArquivo.ToolTip = "Importação de arquivo para mala direta";
            this.rbtnImportArquivo.Value = "";
            this.rbtnImportArquivo.Click += new System.EventHandler(this.rbtnImportArquivo_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Text = "VISUALIZAR";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ButtonMoreEnabled = false;
            this.ribbonPanel1.ButtonMoreVisible = false;
            this.ribbonPanel1.Items.Add(this.btnZoom100);
            this.ribbonPanel1.Items.Add(this.btnZoomEtiqueta);
            this.ribbonPanel1.Items.Add(this.btnZoomMais);
            this.ribbonPanel1.Items.Add(this.btnZoomMenos);
            this.ribbonPanel1.Text = "Zoom";
            // 
            // btnZoom100
            // 
            this.btnZoom100.Image = Ralroto.Etiquetas.Win.Properties.Resources.Zoom100perc;
            this.btnZoom100.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoom100.SmallImage")));
            this.btnZoom100.Text = "1:1";
            this.btnZoom100.ToolTip = "Volta zoom para proporção 1:1";
            this.btnZoom100.Click += new System.EventHandler(this.btnZoom100_Click);
            // 
            // btnZoomEtiqueta
            // 
            this.btnZoomEtiqueta.Image = Ralroto.Etiquetas.Win.Properties.Resources.ZoomSelectedTasks1;
            this.btnZoomEtiqueta.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoomEtiqueta.SmallImage")));
            this.btnZoomEtiqueta.Text = "Etiqueta";
            this.btnZoomEtiqueta.ToolTip = "Ajusta o zoom da etiqueta para caber na tela.";
            this.btnZoomEtiqueta.Click += new System.EventHandler(this.btnZoomEtiqueta_Click);
            // 
            // btnZoomMais
            // 
            this.btnZoomMais.Image = Ralroto.Etiquetas.Win.Properties.Resources.ZoomIn1;
            this.btnZoomMais.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoomMais.SmallImage")));
            this.btnZoomMais.Text = "+Zoom";
            this.btnZoomMais.ToolTip = "Aumenta o zoom da etiqueta";
            this.btnZoomMais.Click += new System.EventHandler(this.btnZoomMais_Click);
            // 
            // btnZoomMenos
            // 
            this.btnZoomMenos.Image = Ralroto.Etiquetas.Win.Properties.Resources.ZoomOut1;
            this.btnZoomMenos.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnZoomMenos.SmallImage")));
            this.btnZoomMenos.Text = "-Zoom";
            this.btnZoomMenos.ToolTip = "Diminui o zoom da etiqueta.";
            this.btnZoomMenos.Click += new System.EventHandler(this.btnZoomMenos_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ButtonMoreEnabled = false;
            this.ribbonPanel2.ButtonMoreVisible = false;
            this.ribbonPanel2.Items.Add(this.ribbonCheckBox1);
            this.ribbonPanel2.Items.Add(this.ribbonCheckBox2);
            this.ribbonPanel2.Items.Add(this.ribbonCheckBox3);
            this.ribbonPanel2.Text = "Exibir";
            // 
            // ribbonCheckBox1
            // 
            this.ribbonCheckBox1.Checked = true;
            this.ribbonCheckBox1.Text = "Caixa de Ferramentas";
            this.ribbonCheckBox1.ToolTip = "Habilita ou desabilita a caixa de ferramentas.";
            this.ribbonCheckBox1.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBox1_CheckBoxCheckChanged);
            // 
            // ribbonCheckBox2
            // 
            this.ribbonCheckBox2.Checked = true;
            this.ribbonCheckBox2.Text = "Caixa de Etiquetas";
            this.ribbonCheckBox2.ToolTip = "Habilita ou desabilita a caixa de etiquetas.";
            this.ribbonCheckBox2.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBox2_CheckBoxCheckChanged);
            // 
            // ribbonCheckBox3
            // 
            this.ribbonCheckBox3.Checked = true;
            this.ribbonCheckBox3.Text = "Caixa de Propriedades";
            this.ribbonCheckBox3.ToolTip = "Habilita ou desabilita a caixa de propriedades.";
            this.ribbonCheckBox3.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBox3_CheckBoxCheckChanged);
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Panels.Add(this.ribbonPanel4);
            this.ribbonTab3.Panels.Add(this.ribbonPanel6);
            this.ribbonTab3.Text = "DADOS";
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ButtonMoreEnabled = false;
            this.ribbonPanel4.ButtonMoreVisible = false;
            this.ribbonPanel4.Items.Add(this.ribbonButton11);
            this.ribbonPanel4.Text = "Importação de Dados";
            // 
            // ribbonButton11
            // 
            this.ribbonButton11.Image = Ralroto.Etiquetas.Win.Properties.Resources.DataFromDatabase;
            this.ribbonButton11.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Overflow;
            this.ribbonButton11.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton11.SmallImage")));
            this.ribbonButton11.Text = "De Arquivo";
            this.ribbonButton11.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.ribbonButton11.Click += new System.EventHandler(this.ribbonButton11_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ButtonMoreEnabled = false;
            this.ribbonPanel6.ButtonMoreVisible = false;
            this.ribbonPanel6.Items.Add(this.ribbonComboBox1);
            this.ribbonPanel6.Items.Add(this.ribbonButton2);
            this.ribbonPanel6.Text = "Colunas";
            // 
            // ribbonComboBox1
            // 
            this.ribbonComboBox1.AllowTextEdit = false;
            this.ribbonComboBox1.DrawIconsBar = false;
            this.ribbonComboBox1.TextBoxText = null;
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "Criar Campo";
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click_1);
            // 
            // ribbonButton42
            // 
            this.ribbonButton42.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton42.Image")));
            this.ribbonButton42.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton42.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.SaveItem16;
            this.ribbonButton42.Text = "ribbonButton42";
            this.ribbonButton42.ToolTip = "Salvar";
            this.ribbonButton42.Click += new System.EventHandler(this.ribbonButton42_Click);
            // 
            // ribbonButton43
            // 
            this.ribbonButton43.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton43.Image")));
            this.ribbonButton43.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton43.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.PrintMenu16;
            this.ribbonButton43.Text = "ribbonButton43";
            this.ribbonButton43.ToolTip = "Imprimir";
            this.ribbonButton43.Click += new System.EventHandler(this.ribbonButton43_Click);
            // 
            // ribbonButton44
            // 
            this.ribbonButton44.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton44.Image")));
            this.ribbonButton44.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton44.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.Undoo16;
            this.ribbonButton44.Text = "ribbonButton44";
            this.ribbonButton44.ToolTip = "Desfazer";
            // 
            // ribbonButton45
            // 
            this.ribbonButton45.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton45.Image")));
            this.ribbonButton45.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.ribbonButton45.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.OpenSelectedItems16;
            this.ribbonButton45.Text = "ribbonButton45";
            this.ribbonButton45.ToolTip = "Abrir";
            this.ribbonButton45.Click += new System.EventHandler(this.ribbonButton45_Click);
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.Text = "Novo item";
            // 
            // dock
            // 
            this.dock.BackColor = System.Drawing.Color.Transparent;
            this.dock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dock.DockBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(70)))));
            this.dock.Location = new System.Drawing.Point(0, 140);
            this.dock.Name = "dock";
            this.dock.Size = new System.Drawing.Size(1148, 548);
            this.dock.TabIndex = 2;
            // 
            // ribbonButton12
            // 
            this.ribbonButton12.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton12.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton12.Image")));
            this.ribbonButton12.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton12.SmallImage")));
            // 
            // ribbonButton13
            // 
            this.ribbonButton13.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton13.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton13.Image")));
            this.ribbonButton13.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton13.SmallImage")));
            // 
            // ribbonButton14
            // 
            this.ribbonButton14.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton14.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.Image")));
            this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.SmallImage")));
            // 
            // ribbonDescriptionMenuItem7
            // 
            this.ribbonDescriptionMenuItem7.Description = "Send the document directly to the printer without making changes";
            this.ribbonDescriptionMenuItem7.DescriptionBounds = new System.Drawing.Rectangle(46, 100, 315, 28);
            this.ribbonDescriptionMenuItem7.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonDescriptionMenuItem7.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.printquick32;
            this.ribbonDescriptionMenuItem7.SmallImage = global::Ralroto.Etiquetas.Win.Properties.Resources.printquick32;
            this.ribbonDescriptionMenuItem7.Text = "Quick Print";
            // 
            // dlgSalvar
            // 
            this.dlgSalvar.Filter = "Etiquetas RALROTO|*.pim";
            // 
            // dlgAbrir
            // 
            this.dlgAbrir.Filter = "Etiquetas RALROTO|*.pim";
            // 
            // PreviewDialog
            // 
            this.PreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.PreviewDialog.Document = this.printDocument;
            this.PreviewDialog.Enabled = true;
            this.PreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("PreviewDialog.Icon")));
            this.PreviewDialog.Name = "PrintPreviewDialog1";
            this.PreviewDialog.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.designSurfacePrintDocument_PrintPage);
            // 
            // setupPrint
            // 
            this.setupPrint.Document = this.printDocument;
            // 
            // pageSetup
            // 
            this.pageSetup.Document = this.printDocument;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Arquivos Excel|*.xls;*.xlsx";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.ShowHelp = true;
            this.openFileDialog1.Title = "Selecione a planilha";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnVoltar.BackgroundImage = Ralroto.Etiquetas.Win.Properties.Resources.btn;
            this.btnVoltar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoltar.FlatAppearance.BorderSize = 0;
            this.btnVoltar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnVoltar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnVoltar.Location = new System.Drawing.Point(904, 90);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(88, 21);
            this.btnVoltar.TabIndex = 5;
            this.btnVoltar.Text = "<< Voltar";
            this.toolTip1.SetToolTip(this.btnVoltar, "Volta para a tela de seleçao de templates.");
            this.btnVoltar.UseVisualStyleBackColor = false;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            this.btnVoltar.MouseEnter += new System.EventHandler(this.btnVoltar_MouseEnter);
            this.btnVoltar.MouseLeave += new System.EventHandler(this.btnVoltar_MouseLeave);
            // 
            // btnAjuda
            // 
            this.btnAjuda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAjuda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnAjuda.BackgroundImage = Ralroto.Etiquetas.Win.Properties.Resources.btn;
            this.btnAjuda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAjuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAjuda.FlatAppearance.BorderSize = 0;
            this.btnAjuda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnAjuda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.btnAjuda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAjuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAjuda.Location = new System.Drawing.Point(810, 90);
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(88, 21);
            this.btnAjuda.TabIndex = 11;
            this.btnAjuda.Text = "Ajuda";
            this.toolTip1.SetToolTip(this.btnAjuda, "Abre a tela de ajuda.");
            this.btnAjuda.UseVisualStyleBackColor = false;
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            this.btnAjuda.MouseEnter += new System.EventHandler(this.btnAjuda_MouseEnter);
            this.btnAjuda.MouseLeave += new System.EventHandler(this.btnAjuda_MouseLeave);
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.Image = Ralroto.Etiquetas.Win.Properties.Resources.DataFromDatabase;
            this.ribbonButton4.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Overflow;
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            this.ribbonButton4.Text = "De Arquivo";
            this.ribbonButton4.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(217)))));
            this.pictureBox1.Image = Ralroto.Etiquetas.Win.Properties.Resources.Logo_editor;
            this.pictureBox1.Location = new System.Drawing.Point(999, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(146, 82);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // FormEditorEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(1148, 688);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnAjuda);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.dock);
            this.Controls.Add(this.ribbon1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1150, 600);
            this.Name = "FormEditorEtiquetas";
            this.Text = "Ralroto - Editor de Etiquetas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEditorEtiquetas_FormClosing);
            this.Load += new System.EventHandler(this.FormEditorEtiquetas_Load);
            this.MdiChildActivate += new System.EventHandler(this.FormEditorEtiquetas_MdiChildActivate);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormEditorEtiquetas_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEditorEtiquetas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RibbonTab ribbonTab1;
        protected System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonButton ribbonButton42;
        private System.Windows.Forms.RibbonButton ribbonButton43;
        private System.Windows.Forms.RibbonButton ribbonButton44;
        private System.Windows.Forms.RibbonButton ribbonButton45;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator6;
        private System.Windows.Forms.RibbonOrbRecentItem ribbonOrbRecentItem1;
        private System.Windows.Forms.RibbonOrbRecentItem ribbonOrbRecentItem2;
        private System.Windows.Forms.RibbonOrbRecentItem ribbonOrbRecentItem3;
        private System.Windows.Forms.RibbonDescriptionMenuItem ribbonDescriptionMenuItem7;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton btnZoom100;
        private System.Windows.Forms.RibbonButton btnZoomEtiqueta;
        private System.Windows.Forms.RibbonButton btnZoomMais;
        private System.Windows.Forms.RibbonButton btnZoomMenos;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox1;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox2;
        private System.Windows.Forms.RibbonCheckBox ribbonCheckBox3;
        private System.Windows.Forms.RibbonPanel ribbonPanel4;
        private System.Windows.Forms.RibbonButton ribbonButton11;
        private System.Windows.Forms.RibbonButton ribbonButton12;
        private System.Windows.Forms.RibbonButton ribbonButton13;
        private System.Windows.Forms.RibbonButton ribbonButton14;
        private System.Windows.Forms.RibbonTab rbArquivo;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dock;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonButton btnSalvar;
        private System.Windows.Forms.RibbonButton btnSalvarComo;
        private System.Windows.Forms.RibbonPanel ribbonPanel5;
        private System.Windows.Forms.RibbonButton btnVisualizarImpressao;
        private System.Windows.Forms.RibbonButton btnImprimir;
        private System.Windows.Forms.RibbonButton btnAbrir;
        private System.Windows.Forms.SaveFileDialog dlgSalvar;
        private System.Windows.Forms.OpenFileDialog dlgAbrir;
        internal System.Windows.Forms.PrintPreviewDialog PreviewDialog;
        internal System.Drawing.Printing.PrintDocument printDocument;
        internal System.Windows.Forms.PrintDialog setupPrint;
        internal System.Windows.Forms.PageSetupDialog pageSetup;
        private System.Windows.Forms.RibbonPanel ribbonPanel6;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.RibbonComboBox ribbonComboBox1;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.Button btnVoltar;
        private System.Windows.Forms.RibbonPanel rbpUtils;
        private System.Windows.Forms.RibbonButton rbbRecortar;
        private System.Windows.Forms.RibbonButton rbpColar;
        private System.Windows.Forms.RibbonButton rbbCopiar;
        private System.Windows.Forms.RibbonButton rbpDelete;
        private System.Windows.Forms.RibbonButton rbbDesfazer;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnAjuda;
        private System.Windows.Forms.RibbonTab ribbonTab3;
        private System.Windows.Forms.RibbonPanel rbpDados;
        private System.Windows.Forms.RibbonButton rbtnImportArquivo;
        private System.Windows.Forms.RibbonButton ribbonButton4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton ribbonButton5;
        private WeifenLuo.WinFormsUI.Docking.VS2012LightTheme vS2012LightTheme1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
