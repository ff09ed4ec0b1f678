namespace Ralroto.Etiquetas.Win.ControlesPropriedades
{
    partial class PropriedadesBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DrawingBoard2.Controls.DrawingBoard _desenho;

        public DrawingBoard2.Controls.DrawingBoard Desenho
        {
            get { return _desenho; }
            set { _desenho = value; }
        }
        
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropriedadesBase));
            this.grupoOutros = new System.Windows.Forms.GroupBox();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.btnRotacionarEsquerda = new System.Windows.Forms.ToolStripButton();
            this.btnResetarRotacao = new System.Windows.Forms.ToolStripButton();
            this.btnRotacionarDireita = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnTrazerFrente = new System.Windows.Forms.ToolStripButton();
            this.btnEnviarTras = new System.Windows.Forms.ToolStripButton();
            this.grupoContorno = new System.Windows.Forms.GroupBox();
            this.toolbarStrip = new System.Windows.Forms.ToolStrip();
            this.btnEspessura = new System.Windows.Forms.ToolStripDropDownButton();
            this.ptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selEstiloLinha = new System.Windows.Forms.ToolStripDropDownButton();
            this.semContornoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sólidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pontosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pontoTraçoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selCorContorno = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.label5 = new System.Windows.Forms.Label();
            this.grupoPreenchimento = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPreenchimentoEstilo = new System.Windows.Forms.ToolStripDropDownButton();
            this.selSemPreenchimento = new System.Windows.Forms.ToolStripMenuItem();
            this.selSolida = new System.Windows.Forms.ToolStripMenuItem();
            this.selGradiente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selCorPreenchimento = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.selCorPreenchimentoGradiente = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCantos = new System.Windows.Forms.ToolStripLabel();
            this.txtCantos = new System.Windows.Forms.ToolStripTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grupoTexto = new System.Windows.Forms.GroupBox();
            this.chkExibirContornos = new System.Windows.Forms.CheckBox();
            this.toolNegrito = new System.Windows.Forms.ToolStrip();
            this.selNegrito = new System.Windows.Forms.ToolStripButton();
            this.btnItalico = new System.Windows.Forms.ToolStripButton();
            this.btnSublinhado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAlinharEsquerda = new System.Windows.Forms.ToolStripButton();
            this.btnAlinharCentro = new System.Windows.Forms.ToolStripButton();
            this.btnAlinharDireita = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCorTexto = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.selFont = new DrawingBoard2.Controls.FontToolStripComboBox(this.components);
            this.selFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.grupoSequencial = new System.Windows.Forms.GroupBox();
            this.lblQtdCaracteres = new System.Windows.Forms.Label();
            this.txtQtdCaracteres = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSulfixo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrefixo = new System.Windows.Forms.TextBox();
            this.chkPadLeft = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIncremento = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFinal = new System.Windows.Forms.NumericUpDown();
            this.txtInicial = new System.Windows.Forms.NumericUpDown();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.btnNegritoSeq = new System.Windows.Forms.ToolStripButton();
            this.btnItalicoSeq = new System.Windows.Forms.ToolStripButton();
            this.btnSublinhadoSeq = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEsquerdaSeq = new System.Windows.Forms.ToolStripButton();
            this.btnCentroSeq = new System.Windows.Forms.ToolStripButton();
            this.btnDireitaSeq = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.selCorSeq = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.selFontSeq = new DrawingBoard2.Controls.FontToolStripComboBox(this.components);
            this.selFontSizeSeq = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.themeColorPickerToolStripSplitButton1 = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.fontToolStripComboBox1 = new DrawingBoard2.Controls.FontToolStripComboBox(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.grupoDataBind = new System.Windows.Forms.GroupBox();
            this.btnCarregarArquivo = new System.Windows.Forms.Button();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.btnNegritoDB = new System.Windows.Forms.ToolStripButton();
            this.btnItalicoDB = new System.Windows.Forms.ToolStripButton();
            this.btnSublinhadoDB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEsquerdaDB = new System.Windows.Forms.ToolStripButton();
            this.btnCentroDB = new System.Windows.Forms.ToolStripButton();
            this.btnDireitaDB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCorDB = new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.selFontDB = new DrawingBoard2.Controls.FontToolStripComboBox(this.components);
            this.selFontSizeDB = new System.Windows.Forms.ToolStripComboBox();
            this.cmbDataBind = new System.Windows.Forms.ComboBox();
            this.grupoTipoCodBarra = new System.Windows.Forms.GroupBox();
            this.chkLegenda = new System.Windows.Forms.CheckBox();
            this.ddlTipo = new System.Windows.Forms.ComboBox();
            this.grupoRichTextBox = new System.Windows.Forms.GroupBox();
            this.chkRichExibirContorno = new System.Windows.Forms.CheckBox();
            this.btnRtbPropriedades = new System.Windows.Forms.Button();
            this.grpImagem = new System.Windows.Forms.GroupBox();
            this.chkManterProporções = new System.Windows.Forms.CheckBox();
            this.lblTransparencia = new System.Windows.Forms.Label();
            this.tckTransparencia = new System.Windows.Forms.TrackBar();
            this.grupoEtiqueta = new System.Windows.Forms.GroupBox();
            this.chkUtilizarImagemFundo = new System.Windows.Forms.CheckBox();
            this.grupoOutros.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.grupoContorno.SuspendLayout();
            this.toolbarStrip.SuspendLayout();
            this.grupoPreenchimento.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grupoTexto.SuspendLayout();
            this.toolNegrito.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grupoSequencial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdCaracteres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncremento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInicial)).BeginInit();
            this.toolStrip7.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.grupoDataBind.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.grupoTipoCodBarra.SuspendLayout();
            this.grupoRichTextBox.SuspendLayout();
            this.grpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tckTransparencia)).BeginInit();
            this.grupoEtiqueta.SuspendLayout();
            this.SuspendLayout();
            // 
            // grupoOutros
            // 
            this.grupoOutros.Controls.Add(this.toolStrip10);
            this.grupoOutros.Controls.Add(this.panel1);
            this.grupoOutros.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoOutros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grupoOutros.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoOutros.Location = new System.Drawing.Point(0, 502);
            this.grupoOutros.Name = "grupoOutros";
            this.grupoOutros.Size = new System.Drawing.Size(354, 108);
            this.grupoOutros.TabIndex = 2;
            this.grupoOutros.TabStop = false;
            this.grupoOutros.Text = "Posição";
            // 
            // toolStrip10
            // 
            this.toolStrip10.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip10.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRotacionarEsquerda,
            this.btnResetarRotacao,
            this.btnRotacionarDireita});
            this.toolStrip10.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip10.Location = new System.Drawing.Point(189, 19);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(162, 86);
            this.toolStrip10.TabIndex = 11;
            // 
            // btnRotacionarEsquerda
            // 
            this.btnRotacionarEsquerda.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.shape_rotate_anticlockwise_icon;
            this.btnRotacionarEsquerda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotacionarEsquerda.Name = "btnRotacionarEsquerda";
            this.btnRotacionarEsquerda.Size = new System.Drawing.Size(159, 20);
            this.btnRotacionarEsquerda.Text = "Rotacionar para esquerda";
            this.btnRotacionarEsquerda.Click += new System.EventHandler(this.btnRotacionarEsquerda_Click);
            // 
            // btnResetarRotacao
            // 
            this.btnResetarRotacao.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.arrow_rotate_clockwise_icon;
            this.btnResetarRotacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetarRotacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResetarRotacao.Name = "btnResetarRotacao";
            this.btnResetarRotacao.Size = new System.Drawing.Size(159, 20);
            this.btnResetarRotacao.Text = "Resetar Rotação";
            this.btnResetarRotacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetarRotacao.Click += new System.EventHandler(this.btnResetarRotacao_Click);
            // 
            // btnRotacionarDireita
            // 
            this.btnRotacionarDireita.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.shape_rotate_clockwise_icon;
            this.btnRotacionarDireita.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotacionarDireita.Name = "btnRotacionarDireita";
            this.btnRotacionarDireita.Size = new System.Drawing.Size(159, 20);
            this.btnRotacionarDireita.Text = "Rotacionar para direita";
            this.btnRotacionarDireita.Click += new System.EventHandler(this.btnRotacionarDireita_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip3);
            this.panel1.Location = new System.Drawing.Point(9, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(151, 49);
            this.panel1.TabIndex = 13;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTrazerFrente,
            this.btnEnviarTras});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(151, 48);
            this.toolStrip3.TabIndex = 10;
            // 
            // btnTrazerFrente
            // 
            this.btnTrazerFrente.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.SketchpadToolBringForward;
            this.btnTrazerFrente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTrazerFrente.Name = "btnTrazerFrente";
            this.btnTrazerFrente.Size = new System.Drawing.Size(149, 20);
            this.btnTrazerFrente.Text = "Trazer para Frente";
            this.btnTrazerFrente.Click += new System.EventHandler(this.btnTrazerFrente_Click);
            // 
            // btnEnviarTras
            // 
            this.btnEnviarTras.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.ObjectSendBackward;
            this.btnEnviarTras.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnviarTras.Name = "btnEnviarTras";
            this.btnEnviarTras.Size = new System.Drawing.Size(149, 20);
            this.btnEnviarTras.Text = "Enviar para Trás";
            this.btnEnviarTras.Click += new System.EventHandler(this.btnEnviarTras_Click);
            // 
            // grupoContorno
            // 
            this.grupoContorno.Controls.Add(this.toolbarStrip);
            this.grupoContorno.Controls.Add(this.label5);
            this.grupoContorno.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoContorno.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoContorno.Location = new System.Drawing.Point(0, 56);
            this.grupoContorno.Name = "grupoContorno";
            this.grupoContorno.Size = new System.Drawing.Size(354, 54);
            this.grupoContorno.TabIndex = 13;
            this.grupoContorno.TabStop = false;
            this.grupoContorno.Text = "Contorno";
            // 
            // toolbarStrip
            // 
            this.toolbarStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolbarStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolbarStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolbarStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbarStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEspessura,
            this.toolStripSeparator2,
            this.selEstiloLinha,
            this.toolStripSeparator1,
            this.selCorContorno});
            this.toolbarStrip.Location = new System.Drawing.Point(3, 19);
            this.toolbarStrip.Name = "toolbarStrip";
            this.toolbarStrip.Size = new System.Drawing.Size(348, 25);
            this.toolbarStrip.TabIndex = 8;
            // 
            // btnEspessura
            // 
            this.btnEspessura.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ptToolStripMenuItem,
            this.ptToolStripMenuItem1,
            this.ptToolStripMenuItem2,
            this.ptToolStripMenuItem3,
            this.ptToolStripMenuItem4});
            this.btnEspessura.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.LineWeightGallery;
            this.btnEspessura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEspessura.Name = "btnEspessura";
            this.btnEspessura.Size = new System.Drawing.Size(87, 22);
            this.btnEspessura.Text = "Espessura";
            // 
            // ptToolStripMenuItem
            // 
            this.ptToolStripMenuItem.Name = "ptToolStripMenuItem";
            this.ptToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.ptToolStripMenuItem.Tag = "1";
            this.ptToolStripMenuItem.Text = "1 pt";
            this.ptToolStripMenuItem.Click += new System.EventHandler(this.ptToolStripMenuItem_Click);
            // 
            // ptToolStripMenuItem1
            // 
            this.ptToolStripMenuItem1.Name = "ptToolStripMenuItem1";
            this.ptToolStripMenuItem1.Size = new System.Drawing.Size(94, 22);
            this.ptToolStripMenuItem1.Tag = "2";
            this.ptToolStripMenuItem1.Text = "2 pt";
            this.ptToolStripMenuItem1.Click += new System.EventHandler(this.ptToolStripMenuItem1_Click);
            // 
            // ptToolStripMenuItem2
            // 
            this.ptToolStripMenuItem2.Name = "ptToolStripMenuItem2";
            this.ptToolStripMenuItem2.Size = new System.Drawing.Size(94, 22);
            this.ptToolStripMenuItem2.Tag = "3";
            this.ptToolStripMenuItem2.Text = "3 pt";
            this.ptToolStripMenuItem2.Click += new System.EventHandler(this.ptToolStripMenuItem2_Click);
            // 
            // ptToolStripMenuItem3
            // 
            this.ptToolStripMenuItem3.Name = "ptToolStripMenuItem3";
            this.ptToolStripMenuItem3.Size = new System.Drawing.Size(94, 22);
            this.ptToolStripMenuItem3.Tag = "4";
            this.ptToolStripMenuItem3.Text = "4 pt";
            this.ptToolStripMenuItem3.Click += new System.EventHandler(this.ptToolStripMenuItem3_Click);
            // 
            // ptToolStripMenuItem4
            // 
            this.ptToolStripMenuItem4.Name = "ptToolStripMenuItem4";
            this.ptToolStripMenuItem4.Size = new System.Drawing.Size(94, 22);
            this.ptToolStripMenuItem4.Tag = "5";
            this.ptToolStripMenuItem4.Text = "5 pt";
            this.ptToolStripMenuItem4.Click += new System.EventHandler(this.ptToolStripMenuItem4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // selEstiloLinha
            // 
            this.selEstiloLinha.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.semContornoToolStripMenuItem,
            this.sólidaToolStripMenuItem,
            this.pontosToolStripMenuItem,
            this.traçosToolStripMenuItem,
            this.pontoTraçoToolStripMenuItem});
            this.selEstiloLinha.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.LineStyle2;
            this.selEstiloLinha.Name = "selEstiloLinha";
            this.selEstiloLinha.Size = new System.Drawing.Size(64, 22);
            this.selEstiloLinha.Text = "Estilo";
            // 
            // semContornoToolStripMenuItem
            // 
            this.semContornoToolStripMenuItem.Name = "semContornoToolStripMenuItem";
            this.semContornoToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.semContornoToolStripMenuItem.Text = "Sem Contorno";
            this.semContornoToolStripMenuItem.Click += new System.EventHandler(this.semContornoToolStripMenuItem_Click);
            // 
            // sólidaToolStripMenuItem
            // 
            this.sólidaToolStripMenuItem.Name = "sólidaToolStripMenuItem";
            this.sólidaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sólidaToolStripMenuItem.Text = "Sólido";
            this.sólidaToolStripMenuItem.Click += new System.EventHandler(this.sólidaToolStripMenuItem_Click);
            // 
            // pontosToolStripMenuItem
            // 
            this.pontosToolStripMenuItem.Name = "pontosToolStripMenuItem";
            this.pontosToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.pontosToolStripMenuItem.Text = "Pontos";
            this.pontosToolStripMenuItem.Click += new System.EventHandler(this.pontosToolStripMenuItem_Click);
            // 
            // traçosToolStripMenuItem
            // 
            this.traçosToolStripMenuItem.Name = "traçosToolStripMenuItem";
            this.traçosToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.traçosToolStripMenuItem.Text = "Traços";
            this.traçosToolStripMenuItem.Click += new System.EventHandler(this.traçosToolStripMenuItem_Click);
            // 
            // pontoTraçoToolStripMenuItem
            // 
            this.pontoTraçoToolStripMenuItem.Name = "pontoTraçoToolStripMenuItem";
            this.pontoTraçoToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.pontoTraçoToolStripMenuItem.Text = "Ponto Traço";
            this.pontoTraçoToolStripMenuItem.Click += new System.EventHandler(this.pontoTraçoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // selCorContorno
            // 
            this.selCorContorno.Color = System.Drawing.Color.Black;
            this.selCorContorno.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selCorContorno.Image = ((System.Drawing.Image)(resources.GetObject("selCorContorno.Image")));
            this.selCorContorno.ImageHeight = 16;
            this.selCorContorno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.selCorContorno.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selCorContorno.ImageWidth = 32;
            this.selCorContorno.Name = "selCorContorno";
            this.selCorContorno.Size = new System.Drawing.Size(48, 22);
            this.selCorContorno.Text = "Cor do Preenchimento";
            this.selCorContorno.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.selCorContorno_ColorSelected);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "Contorno:";
            // 
            // grupoPreenchimento
            // 
            this.grupoPreenchimento.Controls.Add(this.toolStrip1);
            this.grupoPreenchimento.Controls.Add(this.label2);
            this.grupoPreenchimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoPreenchimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grupoPreenchimento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoPreenchimento.Location = new System.Drawing.Point(0, 110);
            this.grupoPreenchimento.Name = "grupoPreenchimento";
            this.grupoPreenchimento.Size = new System.Drawing.Size(354, 54);
            this.grupoPreenchimento.TabIndex = 14;
            this.grupoPreenchimento.TabStop = false;
            this.grupoPreenchimento.Text = "Preenchimento";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPreenchimentoEstilo,
            this.toolStripSeparator4,
            this.selCorPreenchimento,
            this.selCorPreenchimentoGradiente,
            this.toolStripSeparator3,
            this.lblCantos,
            this.txtCantos});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(348, 25);
            this.toolStrip1.TabIndex = 8;
            // 
            // btnPreenchimentoEstilo
            // 
            this.btnPreenchimentoEstilo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selSemPreenchimento,
            this.selSolida,
            this.selGradiente});
            this.btnPreenchimentoEstilo.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.FillStyle;
            this.btnPreenchimentoEstilo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreenchimentoEstilo.Name = "btnPreenchimentoEstilo";
            this.btnPreenchimentoEstilo.Size = new System.Drawing.Size(64, 22);
            this.btnPreenchimentoEstilo.Text = "Estilo";
            // 
            // selSemPreenchimento
            // 
            this.selSemPreenchimento.Checked = true;
            this.selSemPreenchimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.selSemPreenchimento.Name = "selSemPreenchimento";
            this.selSemPreenchimento.Size = new System.Drawing.Size(181, 22);
            this.selSemPreenchimento.Text = "Sem Preenchimento";
            this.selSemPreenchimento.Click += new System.EventHandler(this.selSemPreenchimento_Click);
            // 
            // selSolida
            // 
            this.selSolida.Name = "selSolida";
            this.selSolida.Size = new System.Drawing.Size(181, 22);
            this.selSolida.Text = "Cor Sólida";
            this.selSolida.Click += new System.EventHandler(this.selSolida_Click);
            // 
            // selGradiente
            // 
            this.selGradiente.Name = "selGradiente";
            this.selGradiente.Size = new System.Drawing.Size(181, 22);
            this.selGradiente.Text = "Gradiente";
            this.selGradiente.Click += new System.EventHandler(this.selGradiente_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // selCorPreenchimento
            // 
            this.selCorPreenchimento.Color = System.Drawing.Color.White;
            this.selCorPreenchimento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selCorPreenchimento.Image = ((System.Drawing.Image)(resources.GetObject("selCorPreenchimento.Image")));
            this.selCorPreenchimento.ImageHeight = 16;
            this.selCorPreenchimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.selCorPreenchimento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selCorPreenchimento.ImageWidth = 32;
            this.selCorPreenchimento.Name = "selCorPreenchimento";
            this.selCorPreenchimento.Size = new System.Drawing.Size(48, 22);
            this.selCorPreenchimento.Text = "Cor do Preenchimento";
            this.selCorPreenchimento.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.selCorPreenchimento_ColorSelected);
            this.selCorPreenchimento.Click += new System.EventHandler(this.selCorPreenchimento_Click);
            // 
            // selCorPreenchimentoGradiente
            // 
            this.selCorPreenchimentoGradiente.Color = System.Drawing.Color.White;
            this.selCorPreenchimentoGradiente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selCorPreenchimentoGradiente.Image = ((System.Drawing.Image)(resources.GetObject("selCorPreenchimentoGradiente.Image")));
            this.selCorPreenchimentoGradiente.ImageHeight = 16;
            this.selCorPreenchimentoGradiente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.selCorPreenchimentoGradiente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selCorPreenchimentoGradiente.ImageWidth = 32;
            this.selCorPreenchimentoGradiente.Name = "selCorPreenchimentoGradiente";
            this.selCorPreenchimentoGradiente.Size = new System.Drawing.Size(48, 22);
            this.selCorPreenchimentoGradiente.Text = "Cor do Preenchimento";
            this.selCorPreenchimentoGradiente.Visible = false;
            this.selCorPreenchimentoGradiente.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.selCorPreenchimentoGradiente_ColorSelected);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCantos
            // 
            this.lblCantos.Name = "lblCantos";
            this.lblCantos.Size = new System.Drawing.Size(76, 22);
            this.lblCantos.Text = " Arredondar: ";
            this.lblCantos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCantos.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // txtCantos
            // 
            this.txtCantos.Name = "txtCantos";
            this.txtCantos.Size = new System.Drawing.Size(50, 25);
            this.txtCantos.Text = "0";
            this.txtCantos.TextChanged += new System.EventHandler(this.txtCantos_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Contorno:";
            // 
            // grupoTexto
            // 
            this.grupoTexto.Controls.Add(this.chkExibirContornos);
            this.grupoTexto.Controls.Add(this.toolNegrito);
            this.grupoTexto.Controls.Add(this.toolStrip2);
            this.grupoTexto.Controls.Add(this.txtTexto);
            this.grupoTexto.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grupoTexto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoTexto.Location = new System.Drawing.Point(0, 164);
            this.grupoTexto.Name = "grupoTexto";
            this.grupoTexto.Size = new System.Drawing.Size(354, 118);
            this.grupoTexto.TabIndex = 15;
            this.grupoTexto.TabStop = false;
            this.grupoTexto.Text = "Texto";
            this.grupoTexto.Visible = false;
            // 
            // chkExibirContornos
            // 
            this.chkExibirContornos.AutoSize = true;
            this.chkExibirContornos.Location = new System.Drawing.Point(221, 89);
            this.chkExibirContornos.Name = "chkExibirContornos";
            this.chkExibirContornos.Size = new System.Drawing.Size(113, 19);
            this.chkExibirContornos.TabIndex = 11;
            this.chkExibirContornos.Text = "Exibir Contornos";
            this.chkExibirContornos.UseVisualStyleBackColor = true;
            this.chkExibirContornos.CheckedChanged += new System.EventHandler(this.chkExibirContornos_CheckedChanged);
            // 
            // toolNegrito
            // 
            this.toolNegrito.BackColor = System.Drawing.Color.Transparent;
            this.toolNegrito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolNegrito.Dock = System.Windows.Forms.DockStyle.None;
            this.toolNegrito.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolNegrito.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolNegrito.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selNegrito,
            this.btnItalico,
            this.btnSublinhado,
            this.toolStripSeparator6,
            this.btnAlinharEsquerda,
            this.btnAlinharCentro,
            this.btnAlinharDireita,
            this.toolStripSeparator7,
            this.btnCorTexto});
            this.toolNegrito.Location = new System.Drawing.Point(9, 83);
            this.toolNegrito.Name = "toolNegrito";
            this.toolNegrito.Size = new System.Drawing.Size(201, 25);
            this.toolNegrito.TabIndex = 10;
            // 
            // selNegrito
            // 
            this.selNegrito.CheckOnClick = true;
            this.selNegrito.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selNegrito.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Bold;
            this.selNegrito.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selNegrito.Name = "selNegrito";
            this.selNegrito.Size = new System.Drawing.Size(23, 22);
            this.selNegrito.Text = "Negrito";
            this.selNegrito.Click += new System.EventHandler(this.selNegrito_Click);
            // 
            // btnItalico
            // 
            this.btnItalico.CheckOnClick = true;
            this.btnItalico.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalico.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Italic;
            this.btnItalico.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItalico.Name = "btnItalico";
            this.btnItalico.Size = new System.Drawing.Size(23, 22);
            this.btnItalico.Text = "Itálico";
            this.btnItalico.Click += new System.EventHandler(this.btnItalico_Click);
            // 
            // btnSublinhado
            // 
            this.btnSublinhado.CheckOnClick = true;
            this.btnSublinhado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSublinhado.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Underline;
            this.btnSublinhado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSublinhado.Name = "btnSublinhado";
            this.btnSublinhado.Size = new System.Drawing.Size(23, 22);
            this.btnSublinhado.Text = "Sublinhado";
            this.btnSublinhado.Click += new System.EventHandler(this.btnSublinhado_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAlinharEsquerda
            // 
            this.btnAlinharEsquerda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlinharEsquerda.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignLeft;
            this.btnAlinharEsquerda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlinharEsquerda.Name = "btnAlinharEsquerda";
            this.btnAlinharEsquerda.Size = new System.Drawing.Size(23, 22);
            this.btnAlinharEsquerda.Text = "Alinhar à Esquerda";
            this.btnAlinharEsquerda.Click += new System.EventHandler(this.btnAlinharEsquerda_Click);
            // 
            // btnAlinharCentro
            // 
            this.btnAlinharCentro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlinharCentro.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignCenter;
            this.btnAlinharCentro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlinharCentro.Name = "btnAlinharCentro";
            this.btnAlinharCentro.Size = new System.Drawing.Size(23, 22);
            this.btnAlinharCentro.Text = "Centralizar";
            this.btnAlinharCentro.Click += new System.EventHandler(this.btnAlinharCentro_Click);
            // 
            // btnAlinharDireita
            // 
            this.btnAlinharDireita.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAlinharDireita.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignRight;
            this.btnAlinharDireita.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAlinharDireita.Name = "btnAlinharDireita";
            this.btnAlinharDireita.Size = new System.Drawing.Size(23, 22);
            this.btnAlinharDireita.Text = "AlinharDireita";
            this.btnAlinharDireita.Click += new System.EventHandler(this.btnAlinharDireita_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCorTexto
            // 
            this.btnCorTexto.Color = System.Drawing.Color.Black;
            this.btnCorTexto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCorTexto.Image = ((System.Drawing.Image)(resources.GetObject("btnCorTexto.Image")));
            this.btnCorTexto.ImageHeight = 16;
            this.btnCorTexto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCorTexto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCorTexto.ImageWidth = 32;
            this.btnCorTexto.Name = "btnCorTexto";
            this.btnCorTexto.Size = new System.Drawing.Size(48, 22);
            this.btnCorTexto.Text = "Cor do Texto";
            this.btnCorTexto.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.btnCorTexto_ColorSelected);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selFont,
            this.selFontSize});
            this.toolStrip2.Location = new System.Drawing.Point(9, 49);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(282, 30);
            this.toolStrip2.TabIndex = 9;
            // 
            // selFont
            // 
            this.selFont.AutoSize = false;
            this.selFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selFont.FontName = "Microsoft Sans Serif";
            this.selFont.Name = "selFont";
            this.selFont.Size = new System.Drawing.Size(200, 30);
            this.selFont.Text = "Microsoft Sans Serif";
            this.selFont.SelectedIndexChanged += new System.EventHandler(this.selFont_SelectedIndexChanged);
            // 
            // selFontSize
            // 
            this.selFontSize.BackColor = System.Drawing.SystemColors.Window;
            this.selFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.selFontSize.Name = "selFontSize";
            this.selFontSize.Size = new System.Drawing.Size(75, 30);
            this.selFontSize.SelectedIndexChanged += new System.EventHandler(this.selFontSize_SelectedIndexChanged);
            this.selFontSize.TextUpdate += new System.EventHandler(this.selFontSize_TextUpdate);
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(9, 21);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(308, 23);
            this.txtTexto.TabIndex = 0;
            this.txtTexto.TextChanged += new System.EventHandler(this.txtTexto_TextChanged);
            // 
            // grupoSequencial
            // 
            this.grupoSequencial.Controls.Add(this.lblQtdCaracteres);
            this.grupoSequencial.Controls.Add(this.txtQtdCaracteres);
            this.grupoSequencial.Controls.Add(this.label8);
            this.grupoSequencial.Controls.Add(this.txtSulfixo);
            this.grupoSequencial.Controls.Add(this.label7);
            this.grupoSequencial.Controls.Add(this.txtPrefixo);
            this.grupoSequencial.Controls.Add(this.chkPadLeft);
            this.grupoSequencial.Controls.Add(this.label3);
            this.grupoSequencial.Controls.Add(this.txtIncremento);
            this.grupoSequencial.Controls.Add(this.label1);
            this.grupoSequencial.Controls.Add(this.label4);
            this.grupoSequencial.Controls.Add(this.txtFinal);
            this.grupoSequencial.Controls.Add(this.txtInicial);
            this.grupoSequencial.Controls.Add(this.toolStrip7);
            this.grupoSequencial.Controls.Add(this.toolStrip6);
            this.grupoSequencial.Controls.Add(this.toolStrip4);
            this.grupoSequencial.Controls.Add(this.toolStrip5);
            this.grupoSequencial.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoSequencial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grupoSequencial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoSequencial.Location = new System.Drawing.Point(0, 282);
            this.grupoSequencial.Name = "grupoSequencial";
            this.grupoSequencial.Size = new System.Drawing.Size(354, 220);
            this.grupoSequencial.TabIndex = 16;
            this.grupoSequencial.TabStop = false;
            this.grupoSequencial.Text = "Número Sequencial";
            this.grupoSequencial.Visible = false;
            // 
            // lblQtdCaracteres
            // 
            this.lblQtdCaracteres.AutoSize = true;
            this.lblQtdCaracteres.Location = new System.Drawing.Point(33, 118);
            this.lblQtdCaracteres.Name = "lblQtdCaracteres";
            this.lblQtdCaracteres.Size = new System.Drawing.Size(120, 15);
            this.lblQtdCaracteres.TabIndex = 13;
            this.lblQtdCaracteres.Text = "Quant. de Caracteres:";
            this.lblQtdCaracteres.Visible = false;
            // 
            // txtQtdCaracteres
            // 
            this.txtQtdCaracteres.Location = new System.Drawing.Point(159, 116);
            this.txtQtdCaracteres.Name = "txtQtdCaracteres";
            this.txtQtdCaracteres.Size = new System.Drawing.Size(49, 23);
            this.txtQtdCaracteres.TabIndex = 5;
            this.txtQtdCaracteres.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtQtdCaracteres.Visible = false;
            this.txtQtdCaracteres.ValueChanged += new System.EventHandler(this.txtQtdCaracteres_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(111, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "Sufixo:";
            // 
            // txtSulfixo
            // 
            this.txtSulfixo.Location = new System.Drawing.Point(159, 59);
            this.txtSulfixo.Name = "txtSulfixo";
            this.txtSulfixo.Size = new System.Drawing.Size(49, 23);
            this.txtSulfixo.TabIndex = 23;
            this.txtSulfixo.TextChanged += new System.EventHandler(this.txtSulfixo_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "Prefixo:";
            // 
            // txtPrefixo
            // 
            this.txtPrefixo.Location = new System.Drawing.Point(57, 59);
            this.txtPrefixo.Name = "txtPrefixo";
            this.txtPrefixo.Size = new System.Drawing.Size(49, 23);
            this.txtPrefixo.TabIndex = 21;
            this.txtPrefixo.TextChanged += new System.EventHandler(this.txtPrefixo_TextChanged);
            // 
            // chkPadLeft
            // 
            this.chkPadLeft.AutoSize = true;
            this.chkPadLeft.Location = new System.Drawing.Point(9, 96);
            this.chkPadLeft.Name = "chkPadLeft";
            this.chkPadLeft.Size = new System.Drawing.Size(115, 19);
            this.chkPadLeft.TabIndex = 16;
            this.chkPadLeft.Text = "Zeros à Esquerda";
            this.chkPadLeft.UseVisualStyleBackColor = true;
            this.chkPadLeft.CheckedChanged += new System.EventHandler(this.chkPadLeft_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "Incremento:";
            // 
            // txtIncremento
            // 
            this.txtIncremento.Location = new System.Drawing.Point(295, 23);
            this.txtIncremento.Name = "txtIncremento";
            this.txtIncremento.Size = new System.Drawing.Size(49, 23);
            this.txtIncremento.TabIndex = 15;
            this.txtIncremento.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtIncremento.ValueChanged += new System.EventHandler(this.txtIncremento_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(121, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "Final:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 17;
            this.label4.Text = "Inicial:";
            // 
            // txtFinal
            // 
            this.txtFinal.Location = new System.Drawing.Point(159, 21);
            this.txtFinal.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.Size = new System.Drawing.Size(49, 23);
            this.txtFinal.TabIndex = 14;
            this.txtFinal.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtFinal.ValueChanged += new System.EventHandler(this.txtFinal_ValueChanged);
            // 
            // txtInicial
            // 
            this.txtInicial.Location = new System.Drawing.Point(57, 21);
            this.txtInicial.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtInicial.Name = "txtInicial";
            this.txtInicial.Size = new System.Drawing.Size(49, 23);
            this.txtInicial.TabIndex = 13;
            this.txtInicial.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtInicial.ValueChanged += new System.EventHandler(this.txtInicial_ValueChanged);
            // 
            // toolStrip7
            // 
            this.toolStrip7.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNegritoSeq,
            this.btnItalicoSeq,
            this.btnSublinhadoSeq,
            this.toolStripSeparator9,
            this.btnEsquerdaSeq,
            this.btnCentroSeq,
            this.btnDireitaSeq,
            this.toolStripSeparator10,
            this.selCorSeq});
            this.toolStrip7.Location = new System.Drawing.Point(9, 182);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(201, 25);
            this.toolStrip7.TabIndex = 10;
            // 
            // btnNegritoSeq
            // 
            this.btnNegritoSeq.CheckOnClick = true;
            this.btnNegritoSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNegritoSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Bold;
            this.btnNegritoSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNegritoSeq.Name = "btnNegritoSeq";
            this.btnNegritoSeq.Size = new System.Drawing.Size(23, 22);
            this.btnNegritoSeq.Text = "Negrito";
            this.btnNegritoSeq.Click += new System.EventHandler(this.btnNegritoSeq_Click);
            // 
            // btnItalicoSeq
            // 
            this.btnItalicoSeq.CheckOnClick = true;
            this.btnItalicoSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalicoSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Italic;
            this.btnItalicoSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItalicoSeq.Name = "btnItalicoSeq";
            this.btnItalicoSeq.Size = new System.Drawing.Size(23, 22);
            this.btnItalicoSeq.Text = "Itálico";
            this.btnItalicoSeq.Click += new System.EventHandler(this.btnItalicoSeq_Click);
            // 
            // btnSublinhadoSeq
            // 
            this.btnSublinhadoSeq.CheckOnClick = true;
            this.btnSublinhadoSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSublinhadoSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Underline;
            this.btnSublinhadoSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSublinhadoSeq.Name = "btnSublinhadoSeq";
            this.btnSublinhadoSeq.Size = new System.Drawing.Size(23, 22);
            this.btnSublinhadoSeq.Text = "Sublinhado";
            this.btnSublinhadoSeq.Click += new System.EventHandler(this.btnSublinhadoSeq_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEsquerdaSeq
            // 
            this.btnEsquerdaSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsquerdaSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignLeft;
            this.btnEsquerdaSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsquerdaSeq.Name = "btnEsquerdaSeq";
            this.btnEsquerdaSeq.Size = new System.Drawing.Size(23, 22);
            this.btnEsquerdaSeq.Text = "Alinhar à Esquerda";
            this.btnEsquerdaSeq.Click += new System.EventHandler(this.btnEsquerdaSeq_Click);
            // 
            // btnCentroSeq
            // 
            this.btnCentroSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCentroSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignCenter;
            this.btnCentroSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCentroSeq.Name = "btnCentroSeq";
            this.btnCentroSeq.Size = new System.Drawing.Size(23, 22);
            this.btnCentroSeq.Text = "Centralizar";
            this.btnCentroSeq.Click += new System.EventHandler(this.btnCentroSeq_Click);
            // 
            // btnDireitaSeq
            // 
            this.btnDireitaSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDireitaSeq.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignRight;
            this.btnDireitaSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDireitaSeq.Name = "btnDireitaSeq";
            this.btnDireitaSeq.Size = new System.Drawing.Size(23, 22);
            this.btnDireitaSeq.Text = "AlinharDireita";
            this.btnDireitaSeq.Click += new System.EventHandler(this.btnDireitaSeq_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // selCorSeq
            // 
            this.selCorSeq.Color = System.Drawing.Color.Black;
            this.selCorSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selCorSeq.Image = ((System.Drawing.Image)(resources.GetObject("selCorSeq.Image")));
            this.selCorSeq.ImageHeight = 16;
            this.selCorSeq.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.selCorSeq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selCorSeq.ImageWidth = 32;
            this.selCorSeq.Name = "selCorSeq";
            this.selCorSeq.Size = new System.Drawing.Size(48, 22);
            this.selCorSeq.Text = "Cor do Texto";
            this.selCorSeq.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.selCorSeq_ColorSelected);
            // 
            // toolStrip6
            // 
            this.toolStrip6.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selFontSeq,
            this.selFontSizeSeq});
            this.toolStrip6.Location = new System.Drawing.Point(9, 148);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(282, 30);
            this.toolStrip6.TabIndex = 9;
            // 
            // selFontSeq
            // 
            this.selFontSeq.AutoSize = false;
            this.selFontSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selFontSeq.FontName = "Microsoft Sans Serif";
            this.selFontSeq.Name = "selFontSeq";
            this.selFontSeq.Size = new System.Drawing.Size(200, 30);
            this.selFontSeq.Text = "Microsoft Sans Serif";
            this.selFontSeq.SelectedIndexChanged += new System.EventHandler(this.selFontSeq_SelectedIndexChanged);
            // 
            // selFontSizeSeq
            // 
            this.selFontSizeSeq.BackColor = System.Drawing.SystemColors.Window;
            this.selFontSizeSeq.DropDownWidth = 75;
            this.selFontSizeSeq.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.selFontSizeSeq.Name = "selFontSizeSeq";
            this.selFontSizeSeq.Size = new System.Drawing.Size(75, 30);
            this.selFontSizeSeq.SelectedIndexChanged += new System.EventHandler(this.selFontSizeSeq_SelectedIndexChanged);
            this.selFontSizeSeq.TextUpdate += new System.EventHandler(this.selFontSizeSeq_TextUpdate);
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator8,
            this.themeColorPickerToolStripSplitButton1});
            this.toolStrip4.Location = new System.Drawing.Point(9, 182);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(201, 25);
            this.toolStrip4.TabIndex = 10;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.CheckOnClick = true;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Bold;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Negrito";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.CheckOnClick = true;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Italic;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Itálico";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.CheckOnClick = true;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Underline;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Sublinhado";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignLeft;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Alinhar à Esquerda";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignCenter;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Centralizar";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignRight;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "AlinharDireita";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // themeColorPickerToolStripSplitButton1
            // 
            this.themeColorPickerToolStripSplitButton1.Color = System.Drawing.Color.Black;
            this.themeColorPickerToolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeColorPickerToolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("themeColorPickerToolStripSplitButton1.Image")));
            this.themeColorPickerToolStripSplitButton1.ImageHeight = 16;
            this.themeColorPickerToolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.themeColorPickerToolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.themeColorPickerToolStripSplitButton1.ImageWidth = 32;
            this.themeColorPickerToolStripSplitButton1.Name = "themeColorPickerToolStripSplitButton1";
            this.themeColorPickerToolStripSplitButton1.Size = new System.Drawing.Size(48, 22);
            this.themeColorPickerToolStripSplitButton1.Text = "Cor do Texto";
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripComboBox1,
            this.toolStripComboBox1});
            this.toolStrip5.Location = new System.Drawing.Point(9, 148);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(242, 30);
            this.toolStrip5.TabIndex = 9;
            // 
            // fontToolStripComboBox1
            // 
            this.fontToolStripComboBox1.AutoSize = false;
            this.fontToolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontToolStripComboBox1.FontName = "Microsoft Sans Serif";
            this.fontToolStripComboBox1.Name = "fontToolStripComboBox1";
            this.fontToolStripComboBox1.Size = new System.Drawing.Size(200, 30);
            this.fontToolStripComboBox1.Text = "Microsoft Sans Serif";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.AutoSize = false;
            this.toolStripComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(35, 23);
            // 
            // grupoDataBind
            // 
            this.grupoDataBind.Controls.Add(this.btnCarregarArquivo);
            this.grupoDataBind.Controls.Add(this.toolStrip8);
            this.grupoDataBind.Controls.Add(this.toolStrip9);
            this.grupoDataBind.Controls.Add(this.cmbDataBind);
            this.grupoDataBind.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoDataBind.Location = new System.Drawing.Point(0, 610);
            this.grupoDataBind.Name = "grupoDataBind";
            this.grupoDataBind.Size = new System.Drawing.Size(354, 168);
            this.grupoDataBind.TabIndex = 17;
            this.grupoDataBind.TabStop = false;
            this.grupoDataBind.Text = "Dados";
            // 
            // btnCarregarArquivo
            // 
            this.btnCarregarArquivo.Location = new System.Drawing.Point(19, 123);
            this.btnCarregarArquivo.Name = "btnCarregarArquivo";
            this.btnCarregarArquivo.Size = new System.Drawing.Size(114, 23);
            this.btnCarregarArquivo.TabIndex = 13;
            this.btnCarregarArquivo.Text = "Carregar Arquivo";
            this.btnCarregarArquivo.UseVisualStyleBackColor = true;
            this.btnCarregarArquivo.Click += new System.EventHandler(this.btnCarregarArquivo_Click);
            // 
            // toolStrip8
            // 
            this.toolStrip8.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNegritoDB,
            this.btnItalicoDB,
            this.btnSublinhadoDB,
            this.toolStripSeparator11,
            this.btnEsquerdaDB,
            this.btnCentroDB,
            this.btnDireitaDB,
            this.toolStripSeparator12,
            this.btnCorDB});
            this.toolStrip8.Location = new System.Drawing.Point(19, 86);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(201, 25);
            this.toolStrip8.TabIndex = 12;
            // 
            // btnNegritoDB
            // 
            this.btnNegritoDB.CheckOnClick = true;
            this.btnNegritoDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNegritoDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Bold;
            this.btnNegritoDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNegritoDB.Name = "btnNegritoDB";
            this.btnNegritoDB.Size = new System.Drawing.Size(23, 22);
            this.btnNegritoDB.Text = "Negrito";
            this.btnNegritoDB.Click += new System.EventHandler(this.btnNegritoDB_Click);
            // 
            // btnItalicoDB
            // 
            this.btnItalicoDB.CheckOnClick = true;
            this.btnItalicoDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalicoDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Italic;
            this.btnItalicoDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItalicoDB.Name = "btnItalicoDB";
            this.btnItalicoDB.Size = new System.Drawing.Size(23, 22);
            this.btnItalicoDB.Text = "Itálico";
            this.btnItalicoDB.Click += new System.EventHandler(this.btnItalicoDB_Click);
            // 
            // btnSublinhadoDB
            // 
            this.btnSublinhadoDB.CheckOnClick = true;
            this.btnSublinhadoDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSublinhadoDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Underline;
            this.btnSublinhadoDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSublinhadoDB.Name = "btnSublinhadoDB";
            this.btnSublinhadoDB.Size = new System.Drawing.Size(23, 22);
            this.btnSublinhadoDB.Text = "Sublinhado";
            this.btnSublinhadoDB.Click += new System.EventHandler(this.btnSublinhadoDB_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEsquerdaDB
            // 
            this.btnEsquerdaDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsquerdaDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignLeft;
            this.btnEsquerdaDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsquerdaDB.Name = "btnEsquerdaDB";
            this.btnEsquerdaDB.Size = new System.Drawing.Size(23, 22);
            this.btnEsquerdaDB.Text = "Alinhar à Esquerda";
            this.btnEsquerdaDB.Click += new System.EventHandler(this.btnEsquerdaDB_Click);
            // 
            // btnCentroDB
            // 
            this.btnCentroDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCentroDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignCenter;
            this.btnCentroDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCentroDB.Name = "btnCentroDB";
            this.btnCentroDB.Size = new System.Drawing.Size(23, 22);
            this.btnCentroDB.Text = "Centralizar";
            this.btnCentroDB.Click += new System.EventHandler(this.btnCentroDB_Click);
            // 
            // btnDireitaDB
            // 
            this.btnDireitaDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDireitaDB.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextAlignRight;
            this.btnDireitaDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDireitaDB.Name = "btnDireitaDB";
            this.btnDireitaDB.Size = new System.Drawing.Size(23, 22);
            this.btnDireitaDB.Text = "AlinharDireita";
            this.btnDireitaDB.Click += new System.EventHandler(this.btnDireitaDB_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCorDB
            // 
            this.btnCorDB.Color = System.Drawing.Color.Black;
            this.btnCorDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCorDB.Image = ((System.Drawing.Image)(resources.GetObject("btnCorDB.Image")));
            this.btnCorDB.ImageHeight = 16;
            this.btnCorDB.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCorDB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCorDB.ImageWidth = 32;
            this.btnCorDB.Name = "btnCorDB";
            this.btnCorDB.Size = new System.Drawing.Size(48, 22);
            this.btnCorDB.Text = "Cor do Texto";
            this.btnCorDB.ColorSelected += new ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton.colorSelected(this.btnCorDB_ColorSelected);
            // 
            // toolStrip9
            // 
            this.toolStrip9.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selFontDB,
            this.selFontSizeDB});
            this.toolStrip9.Location = new System.Drawing.Point(17, 56);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(252, 30);
            this.toolStrip9.TabIndex = 11;
            // 
            // selFontDB
            // 
            this.selFontDB.AutoSize = false;
            this.selFontDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selFontDB.FontName = "Microsoft Sans Serif";
            this.selFontDB.Name = "selFontDB";
            this.selFontDB.Size = new System.Drawing.Size(200, 30);
            this.selFontDB.Text = "Microsoft Sans Serif";
            this.selFontDB.SelectedIndexChanged += new System.EventHandler(this.selFontDB_SelectedIndexChanged);
            // 
            // selFontSizeDB
            // 
            this.selFontSizeDB.AutoSize = false;
            this.selFontSizeDB.BackColor = System.Drawing.SystemColors.Window;
            this.selFontSizeDB.DropDownWidth = 45;
            this.selFontSizeDB.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.selFontSizeDB.Name = "selFontSizeDB";
            this.selFontSizeDB.Size = new System.Drawing.Size(45, 23);
            this.selFontSizeDB.SelectedIndexChanged += new System.EventHandler(this.selFontSizeDB_SelectedIndexChanged);
            // 
            // cmbDataBind
            // 
            this.cmbDataBind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBind.FormattingEnabled = true;
            this.cmbDataBind.Location = new System.Drawing.Point(33, 22);
            this.cmbDataBind.Name = "cmbDataBind";
            this.cmbDataBind.Size = new System.Drawing.Size(218, 21);
            this.cmbDataBind.TabIndex = 0;
            this.cmbDataBind.SelectedIndexChanged += new System.EventHandler(this.cmbDataBind_SelectedIndexChanged);
            // 
            // grupoTipoCodBarra
            // 
            this.grupoTipoCodBarra.Controls.Add(this.chkLegenda);
            this.grupoTipoCodBarra.Controls.Add(this.ddlTipo);
            this.grupoTipoCodBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoTipoCodBarra.Location = new System.Drawing.Point(0, 830);
            this.grupoTipoCodBarra.Name = "grupoTipoCodBarra";
            this.grupoTipoCodBarra.Size = new System.Drawing.Size(354, 52);
            this.grupoTipoCodBarra.TabIndex = 18;
            this.grupoTipoCodBarra.TabStop = false;
            this.grupoTipoCodBarra.Text = "Tipo de Código de Barras";
            // 
            // chkLegenda
            // 
            this.chkLegenda.AutoSize = true;
            this.chkLegenda.Location = new System.Drawing.Point(221, 27);
            this.chkLegenda.Name = "chkLegenda";
            this.chkLegenda.Size = new System.Drawing.Size(96, 17);
            this.chkLegenda.TabIndex = 63;
            this.chkLegenda.Text = "Exibir Legenda";
            this.chkLegenda.UseVisualStyleBackColor = true;
            this.chkLegenda.CheckedChanged += new System.EventHandler(this.chkLegenda_CheckedChanged);
            // 
            // ddlTipo
            // 
            this.ddlTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTipo.FormattingEnabled = true;
            this.ddlTipo.ItemHeight = 13;
            this.ddlTipo.Items.AddRange(new object[] {
            "UPC-A",
            "UPC-E",
            "UPC 2 Digit Ext.",
            "UPC 5 Digit Ext.",
            "EAN-13",
            "JAN-13",
            "EAN-8",
            "ITF-14",
            "Interleaved 2 of 5",
            "Standard 2 of 5",
            "Codabar",
            "PostNet",
            "Bookland/ISBN",
            "Code 11",
            "Code 39",
            "Code 39 Extended",
            "Code 39 Mod 43",
            "Code 93",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C",
            "LOGMARS",
            "MSI",
            "Telepen",
            "FIM",
            "Pharmacode"});
            this.ddlTipo.Location = new System.Drawing.Point(33, 25);
            this.ddlTipo.Name = "ddlTipo";
            this.ddlTipo.Size = new System.Drawing.Size(172, 21);
            this.ddlTipo.TabIndex = 62;
            this.ddlTipo.SelectedIndexChanged += new System.EventHandler(this.ddlTipo_SelectedIndexChanged);
            // 
            // grupoRichTextBox
            // 
            this.grupoRichTextBox.Controls.Add(this.chkRichExibirContorno);
            this.grupoRichTextBox.Controls.Add(this.btnRtbPropriedades);
            this.grupoRichTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoRichTextBox.Location = new System.Drawing.Point(0, 778);
            this.grupoRichTextBox.Name = "grupoRichTextBox";
            this.grupoRichTextBox.Size = new System.Drawing.Size(354, 52);
            this.grupoRichTextBox.TabIndex = 18;
            this.grupoRichTextBox.TabStop = false;
            this.grupoRichTextBox.Text = "Texto";
            // 
            // chkRichExibirContorno
            // 
            this.chkRichExibirContorno.AutoSize = true;
            this.chkRichExibirContorno.Location = new System.Drawing.Point(187, 23);
            this.chkRichExibirContorno.Name = "chkRichExibirContorno";
            this.chkRichExibirContorno.Size = new System.Drawing.Size(102, 17);
            this.chkRichExibirContorno.TabIndex = 12;
            this.chkRichExibirContorno.Text = "Exibir Contornos";
            this.chkRichExibirContorno.UseVisualStyleBackColor = true;
            this.chkRichExibirContorno.CheckedChanged += new System.EventHandler(this.chkRichExibirContorno_CheckedChanged);
            // 
            // btnRtbPropriedades
            // 
            this.btnRtbPropriedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRtbPropriedades.Location = new System.Drawing.Point(33, 19);
            this.btnRtbPropriedades.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnRtbPropriedades.Name = "btnRtbPropriedades";
            this.btnRtbPropriedades.Size = new System.Drawing.Size(100, 23);
            this.btnRtbPropriedades.TabIndex = 0;
            this.btnRtbPropriedades.Text = "Propriedades";
            this.btnRtbPropriedades.UseVisualStyleBackColor = true;
            this.btnRtbPropriedades.Click += new System.EventHandler(this.btnRtbPropriedades_Click);
            // 
            // grpImagem
            // 
            this.grpImagem.Controls.Add(this.chkManterProporções);
            this.grpImagem.Controls.Add(this.lblTransparencia);
            this.grpImagem.Controls.Add(this.tckTransparencia);
            this.grpImagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpImagem.Location = new System.Drawing.Point(0, 882);
            this.grpImagem.Name = "grpImagem";
            this.grpImagem.Size = new System.Drawing.Size(354, 71);
            this.grpImagem.TabIndex = 19;
            this.grpImagem.TabStop = false;
            this.grpImagem.Text = "Imagem";
            // 
            // chkManterProporções
            // 
            this.chkManterProporções.AutoSize = true;
            this.chkManterProporções.Location = new System.Drawing.Point(10, 48);
            this.chkManterProporções.Name = "chkManterProporções";
            this.chkManterProporções.Size = new System.Drawing.Size(115, 17);
            this.chkManterProporções.TabIndex = 3;
            this.chkManterProporções.Text = "Manter proporções";
            this.chkManterProporções.UseVisualStyleBackColor = true;
            this.chkManterProporções.CheckedChanged += new System.EventHandler(this.chkManterProporções_CheckedChanged);
            // 
            // lblTransparencia
            // 
            this.lblTransparencia.AutoSize = true;
            this.lblTransparencia.Location = new System.Drawing.Point(7, 26);
            this.lblTransparencia.Name = "lblTransparencia";
            this.lblTransparencia.Size = new System.Drawing.Size(75, 13);
            this.lblTransparencia.TabIndex = 2;
            this.lblTransparencia.Text = "Transparencia";
            // 
            // tckTransparencia
            // 
            this.tckTransparencia.Location = new System.Drawing.Point(88, 20);
            this.tckTransparencia.Maximum = 100;
            this.tckTransparencia.Name = "tckTransparencia";
            this.tckTransparencia.Size = new System.Drawing.Size(238, 45);
            this.tckTransparencia.TabIndex = 1;
            this.tckTransparencia.TickFrequency = 5;
            this.tckTransparencia.Scroll += new System.EventHandler(this.tckTransparencia_Scroll);
            // 
            // grupoEtiqueta
            // 
            this.grupoEtiqueta.Controls.Add(this.chkUtilizarImagemFundo);
            this.grupoEtiqueta.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoEtiqueta.Location = new System.Drawing.Point(0, 0);
            this.grupoEtiqueta.Name = "grupoEtiqueta";
            this.grupoEtiqueta.Size = new System.Drawing.Size(354, 56);
            this.grupoEtiqueta.TabIndex = 20;
            this.grupoEtiqueta.TabStop = false;
            this.grupoEtiqueta.Text = "Etiqueta";
            // 
            // chkUtilizarImagemFundo
            // 
            this.chkUtilizarImagemFundo.AutoSize = true;
            this.chkUtilizarImagemFundo.Location = new System.Drawing.Point(33, 29);
            this.chkUtilizarImagemFundo.Name = "chkUtilizarImagemFundo";
            this.chkUtilizarImagemFundo.Size = new System.Drawing.Size(142, 17);
            this.chkUtilizarImagemFundo.TabIndex = 17;
            this.chkUtilizarImagemFundo.Text = "Utiliza Imagem de Fundo";
            this.chkUtilizarImagemFundo.UseVisualStyleBackColor = true;
            this.chkUtilizarImagemFundo.CheckedChanged += new System.EventHandler(this.chkUtilizarImagemFundo_CheckedChanged);
            // 
            // PropriedadesBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpImagem);
            this.Controls.Add(this.grupoTipoCodBarra);
            this.Controls.Add(this.grupoRichTextBox);
            this.Controls.Add(this.grupoDataBind);
            this.Controls.Add(this.grupoOutros);
            this.Controls.Add(this.grupoSequencial);
            this.Controls.Add(this.grupoTexto);
            this.Controls.Add(this.grupoPreenchimento);
            this.Controls.Add(this.grupoContorno);
            this.Controls.Add(this.grupoEtiqueta);
            this.Name = "PropriedadesBase";
            this.Size = new System.Drawing.Size(354, 937);
            this.grupoOutros.ResumeLayout(false);
            this.grupoOutros.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.grupoContorno.ResumeLayout(false);
            this.grupoContorno.PerformLayout();
            this.toolbarStrip.ResumeLayout(false);
            this.toolbarStrip.PerformLayout();
            this.grupoPreenchimento.ResumeLayout(false);
            this.grupoPreenchimento.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grupoTexto.ResumeLayout(false);
            this.grupoTexto.PerformLayout();
            this.toolNegrito.ResumeLayout(false);
            this.toolNegrito.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grupoSequencial.ResumeLayout(false);
            this.grupoSequencial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtdCaracteres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncremento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInicial)).EndInit();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.grupoDataBind.ResumeLayout(false);
            this.grupoDataBind.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.grupoTipoCodBarra.ResumeLayout(false);
            this.grupoTipoCodBarra.PerformLayout();
            this.grupoRichTextBox.ResumeLayout(false);
            this.grupoRichTextBox.PerformLayout();
            this.grpImagem.ResumeLayout(false);
            this.grpImagem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tckTransparencia)).EndInit();
            this.grupoEtiqueta.ResumeLayout(false);
            this.grupoEtiqueta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grupoOutros;
        private System.Windows.Forms.GroupBox grupoContorno;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip toolbarStrip;
        private System.Windows.Forms.ToolStripDropDownButton btnEspessura;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ptToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox grupoPreenchimento;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton btnPreenchimentoEstilo;
        private System.Windows.Forms.ToolStripMenuItem selSemPreenchimento;
        private System.Windows.Forms.ToolStripMenuItem selSolida;
        private System.Windows.Forms.ToolStripMenuItem selGradiente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label label2;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton selCorPreenchimento;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton selCorContorno;
        private System.Windows.Forms.ToolStripDropDownButton selEstiloLinha;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sólidaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pontosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem traçosToolStripMenuItem;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton selCorPreenchimentoGradiente;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnTrazerFrente;
        private System.Windows.Forms.ToolStripButton btnEnviarTras;
        private System.Windows.Forms.GroupBox grupoTexto;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.TextBox txtTexto;
        private DrawingBoard2.Controls.FontToolStripComboBox selFont;
        private System.Windows.Forms.ToolStrip toolNegrito;
        private System.Windows.Forms.ToolStripButton selNegrito;
        private System.Windows.Forms.ToolStripButton btnItalico;
        private System.Windows.Forms.ToolStripButton btnSublinhado;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnAlinharEsquerda;
        private System.Windows.Forms.ToolStripButton btnAlinharCentro;
        private System.Windows.Forms.ToolStripButton btnAlinharDireita;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton btnCorTexto;
        private System.Windows.Forms.ToolStripComboBox selFontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lblCantos;
        private System.Windows.Forms.ToolStripTextBox txtCantos;
        private System.Windows.Forms.ToolStripMenuItem pontoTraçoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem semContornoToolStripMenuItem;
        private System.Windows.Forms.GroupBox grupoSequencial;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton themeColorPickerToolStripSplitButton1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private DrawingBoard2.Controls.FontToolStripComboBox fontToolStripComboBox1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.Label lblQtdCaracteres;
        public System.Windows.Forms.NumericUpDown txtQtdCaracteres;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSulfixo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPrefixo;
        public System.Windows.Forms.CheckBox chkPadLeft;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown txtIncremento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown txtFinal;
        public System.Windows.Forms.NumericUpDown txtInicial;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton btnNegritoSeq;
        private System.Windows.Forms.ToolStripButton btnItalicoSeq;
        private System.Windows.Forms.ToolStripButton btnSublinhadoSeq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnEsquerdaSeq;
        private System.Windows.Forms.ToolStripButton btnCentroSeq;
        private System.Windows.Forms.ToolStripButton btnDireitaSeq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton selCorSeq;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private DrawingBoard2.Controls.FontToolStripComboBox selFontSeq;
        private System.Windows.Forms.ToolStripComboBox selFontSizeSeq;
        private System.Windows.Forms.GroupBox grupoDataBind;
        private System.Windows.Forms.ComboBox cmbDataBind;
        private System.Windows.Forms.GroupBox grupoTipoCodBarra;
        public System.Windows.Forms.ComboBox ddlTipo;
        public System.Windows.Forms.CheckBox chkLegenda;
        private System.Windows.Forms.GroupBox grupoRichTextBox;
        private System.Windows.Forms.Button btnRtbPropriedades;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton btnNegritoDB;
        private System.Windows.Forms.ToolStripButton btnItalicoDB;
        private System.Windows.Forms.ToolStripButton btnSublinhadoDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnEsquerdaDB;
        private System.Windows.Forms.ToolStripButton btnCentroDB;
        private System.Windows.Forms.ToolStripButton btnDireitaDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private ExHtmlEditor.ColorPicker.ThemeColorPickerToolStripSplitButton btnCorDB;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private DrawingBoard2.Controls.FontToolStripComboBox selFontDB;
        private System.Windows.Forms.ToolStripComboBox selFontSizeDB;
        private System.Windows.Forms.GroupBox grpImagem;
        private System.Windows.Forms.Label lblTransparencia;
        private System.Windows.Forms.TrackBar tckTransparencia;
        private System.Windows.Forms.GroupBox grupoEtiqueta;
        public System.Windows.Forms.CheckBox chkUtilizarImagemFundo;
        private System.Windows.Forms.CheckBox chkExibirContornos;
        private System.Windows.Forms.CheckBox chkManterProporções;
        private System.Windows.Forms.CheckBox chkRichExibirContorno;
        private System.Windows.Forms.Button btnCarregarArquivo;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton btnRotacionarEsquerda;
        private System.Windows.Forms.ToolStripButton btnRotacionarDireita;
        private System.Windows.Forms.ToolStripButton btnResetarRotacao;
    }
}
