namespace Ralroto.Etiquetas.Win
{
	partial class FormFerramentas
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button btnSelecionar;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.Button btnMover;
		private System.Windows.Forms.Button btnNumeroSequencial;
		private System.Windows.Forms.Button btnCodigoBarras;
		private System.Windows.Forms.Button btnImagem;
		private System.Windows.Forms.Button btnTextoSimples;
		private System.Windows.Forms.Button btnRetangulo;
		internal System.Windows.Forms.OpenFileDialog dlgAbrir;
		private System.Windows.Forms.Button btnPan;
		private System.Windows.Forms.Button btnLinha;
		private System.Windows.Forms.Button btnDataBind;
		private System.Windows.Forms.Button btnQRCode;
		private System.Windows.Forms.ContextMenuStrip mnuFormas;
		private System.Windows.Forms.ToolStripMenuItem mnuRetangulo;
		private System.Windows.Forms.ToolStripMenuItem mnuElipse;
		private System.Windows.Forms.ToolStripMenuItem mnuEstrela5Pontas;
		private System.Windows.Forms.ToolStripMenuItem mnuEstrela4Pontas;
		private System.Windows.Forms.ImageList imageFormas;
		private System.Windows.Forms.Button btnTexto;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFerramentas));
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.dlgAbrir = new System.Windows.Forms.OpenFileDialog();
            this.btnNumeroSequencial = new System.Windows.Forms.Button();
            this.btnCodigoBarras = new System.Windows.Forms.Button();
            this.btnImagem = new System.Windows.Forms.Button();
            this.btnRetangulo = new System.Windows.Forms.Button();
            this.imageFormas = new System.Windows.Forms.ImageList(this.components);
            this.btnLinha = new System.Windows.Forms.Button();
            this.btnPan = new System.Windows.Forms.Button();
            this.btnMover = new System.Windows.Forms.Button();
            this.btnSelecionar = new System.Windows.Forms.Button();
            this.btnDataBind = new System.Windows.Forms.Button();
            this.btnTextoSimples = new System.Windows.Forms.Button();
            this.btnQRCode = new System.Windows.Forms.Button();
            this.mnuFormas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRetangulo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuElipse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstrela5Pontas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstrela4Pontas = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTexto = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mnuFormas.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNumeroSequencial
            // 
            this.btnNumeroSequencial.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNumeroSequencial.FlatAppearance.BorderSize = 0;
            this.btnNumeroSequencial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnNumeroSequencial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNumeroSequencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNumeroSequencial.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Num_Seq;
            this.btnNumeroSequencial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNumeroSequencial.Location = new System.Drawing.Point(0, 373);
            this.btnNumeroSequencial.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnNumeroSequencial.Name = "btnNumeroSequencial";
            this.btnNumeroSequencial.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnNumeroSequencial.Size = new System.Drawing.Size(161, 37);
            this.btnNumeroSequencial.TabIndex = 8;
            this.btnNumeroSequencial.TabStop = false;
            this.btnNumeroSequencial.Text = "          Número Sequencial";
            this.btnNumeroSequencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnNumeroSequencial, "Ferramenta de números sequenciais para desenho na etiqueta.");
            this.btnNumeroSequencial.UseVisualStyleBackColor = false;
            this.btnNumeroSequencial.Click += new System.EventHandler(this.btnNumeroSequencial_Click);
            // 
            // btnCodigoBarras
            // 
            this.btnCodigoBarras.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCodigoBarras.FlatAppearance.BorderSize = 0;
            this.btnCodigoBarras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnCodigoBarras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodigoBarras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCodigoBarras.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.barcode;
            this.btnCodigoBarras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCodigoBarras.Location = new System.Drawing.Point(0, 299);
            this.btnCodigoBarras.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnCodigoBarras.Name = "btnCodigoBarras";
            this.btnCodigoBarras.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnCodigoBarras.Size = new System.Drawing.Size(161, 37);
            this.btnCodigoBarras.TabIndex = 9;
            this.btnCodigoBarras.TabStop = false;
            this.btnCodigoBarras.Text = "          Código de Barras";
            this.btnCodigoBarras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnCodigoBarras, "Ferramenta de código de barras para desenho na etiqueta.");
            this.btnCodigoBarras.UseVisualStyleBackColor = false;
            this.btnCodigoBarras.Click += new System.EventHandler(this.btnCodigoBarras_Click);
            // 
            // btnImagem
            // 
            this.btnImagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImagem.FlatAppearance.BorderSize = 0;
            this.btnImagem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImagem.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Imagem1;
            this.btnImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImagem.Location = new System.Drawing.Point(0, 262);
            this.btnImagem.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnImagem.Size = new System.Drawing.Size(161, 37);
            this.btnImagem.TabIndex = 7;
            this.btnImagem.TabStop = false;
            this.btnImagem.Text = "          Imagem";
            this.btnImagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnImagem, "Ferramenta de imagem para desenho na etiqueta.");
            this.btnImagem.UseVisualStyleBackColor = false;
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // btnRetangulo
            // 
            this.btnRetangulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRetangulo.FlatAppearance.BorderSize = 0;
            this.btnRetangulo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnRetangulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetangulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetangulo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetangulo.ImageIndex = 0;
            this.btnRetangulo.ImageList = this.imageFormas;
            this.btnRetangulo.Location = new System.Drawing.Point(0, 111);
            this.btnRetangulo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnRetangulo.Name = "btnRetangulo";
            this.btnRetangulo.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnRetangulo.Size = new System.Drawing.Size(161, 37);
            this.btnRetangulo.TabIndex = 6;
            this.btnRetangulo.TabStop = false;
            this.btnRetangulo.Tag = "";
            this.btnRetangulo.Text = "          Formas";
            this.btnRetangulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnRetangulo, "Formas para desenho na etiqueta.");
            this.btnRetangulo.UseVisualStyleBackColor = false;
            this.btnRetangulo.Click += new System.EventHandler(this.btnRetangulo_Click);
            // 
            // imageFormas
            // 
            this.imageFormas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageFormas.ImageStream")));
            this.imageFormas.TransparentColor = System.Drawing.Color.Transparent;
            this.imageFormas.Images.SetKeyName(0, "Retangulo.png");
            this.imageFormas.Images.SetKeyName(1, "circulo_new.png");
            this.imageFormas.Images.SetKeyName(2, "5star_novo.png");
            this.imageFormas.Images.SetKeyName(3, "4star_novo.png");
            // 
            // btnLinha
            // 
            this.btnLinha.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLinha.FlatAppearance.BorderSize = 0;
            this.btnLinha.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLinha.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Line;
            this.btnLinha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLinha.Location = new System.Drawing.Point(0, 74);
            this.btnLinha.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnLinha.Name = "btnLinha";
            this.btnLinha.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnLinha.Size = new System.Drawing.Size(161, 37);
            this.btnLinha.TabIndex = 11;
            this.btnLinha.TabStop = false;
            this.btnLinha.Tag = "";
            this.btnLinha.Text = "          Linha";
            this.btnLinha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnLinha, "Forma de linha para desenho na etiqueta.");
            this.btnLinha.UseVisualStyleBackColor = false;
            this.btnLinha.Click += new System.EventHandler(this.btnLinha_Click);
            // 
            // btnPan
            // 
            this.btnPan.BackColor = System.Drawing.Color.Transparent;
            this.btnPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPan.FlatAppearance.BorderSize = 0;
            this.btnPan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(193)))), ((int)(((byte)(121)))));
            this.btnPan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPan.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.arrow_all;
            this.btnPan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPan.Location = new System.Drawing.Point(0, 37);
            this.btnPan.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnPan.Name = "btnPan";
            this.btnPan.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnPan.Size = new System.Drawing.Size(161, 37);
            this.btnPan.TabIndex = 10;
            this.btnPan.TabStop = false;
            this.btnPan.Tag = "";
            this.btnPan.Text = "          Mover";
            this.btnPan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnPan, "Ferramente para movimentar a etiqueta na tela.");
            this.btnPan.UseVisualStyleBackColor = false;
            this.btnPan.Click += new System.EventHandler(this.btnPan_Click);
            // 
            // btnMover
            // 
            this.btnMover.FlatAppearance.BorderSize = 0;
            this.btnMover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMover.Location = new System.Drawing.Point(0, 37);
            this.btnMover.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnMover.Name = "btnMover";
            this.btnMover.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnMover.Size = new System.Drawing.Size(161, 37);
            this.btnMover.TabIndex = 0;
            this.btnMover.TabStop = false;
            this.btnMover.Tag = "";
            this.btnMover.Text = "          Linha";
            this.btnMover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMover.UseVisualStyleBackColor = false;
            this.btnMover.Click += new System.EventHandler(this.btnLinha_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.BackColor = System.Drawing.Color.Transparent;
            this.btnSelecionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelecionar.FlatAppearance.BorderSize = 0;
            this.btnSelecionar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnSelecionar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(193)))), ((int)(((byte)(121)))));
            this.btnSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelecionar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelecionar.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Cursor;
            this.btnSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelecionar.Location = new System.Drawing.Point(0, 0);
            this.btnSelecionar.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnSelecionar.Size = new System.Drawing.Size(161, 37);
            this.btnSelecionar.TabIndex = 0;
            this.btnSelecionar.TabStop = false;
            this.btnSelecionar.Tag = "";
            this.btnSelecionar.Text = "          Selecionar";
            this.btnSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnSelecionar, "Ferramenta para selcionar as formas.");
            this.btnSelecionar.UseVisualStyleBackColor = false;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // btnDataBind
            // 
            this.btnDataBind.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDataBind.FlatAppearance.BorderSize = 0;
            this.btnDataBind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnDataBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataBind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataBind.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.TextoDireta;
            this.btnDataBind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDataBind.Location = new System.Drawing.Point(0, 225);
            this.btnDataBind.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnDataBind.Name = "btnDataBind";
            this.btnDataBind.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnDataBind.Size = new System.Drawing.Size(161, 37);
            this.btnDataBind.TabIndex = 12;
            this.btnDataBind.TabStop = false;
            this.btnDataBind.Text = "          Texto de Mala Direta";
            this.btnDataBind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnDataBind, "Ferramenta de mala direta.");
            this.btnDataBind.UseVisualStyleBackColor = false;
            this.btnDataBind.Click += new System.EventHandler(this.btnDataBind_Click);
            // 
            // btnTextoSimples
            // 
            this.btnTextoSimples.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTextoSimples.FlatAppearance.BorderSize = 0;
            this.btnTextoSimples.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnTextoSimples.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextoSimples.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextoSimples.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Texto_novo;
            this.btnTextoSimples.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTextoSimples.Location = new System.Drawing.Point(0, 185);
            this.btnTextoSimples.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnTextoSimples.Name = "btnTextoSimples";
            this.btnTextoSimples.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnTextoSimples.Size = new System.Drawing.Size(161, 40);
            this.btnTextoSimples.TabIndex = 5;
            this.btnTextoSimples.TabStop = false;
            this.btnTextoSimples.Text = "          Texto Simples";
            this.btnTextoSimples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnTextoSimples, "Ferramenta de texto para desenho na etiqueta.");
            this.btnTextoSimples.UseVisualStyleBackColor = false;
            this.btnTextoSimples.Click += new System.EventHandler(this.btnTextoSimples_Click);
            // 
            // btnQRCode
            // 
            this.btnQRCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQRCode.FlatAppearance.BorderSize = 0;
            this.btnQRCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnQRCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQRCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQRCode.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.QRCodeNew;
            this.btnQRCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQRCode.Location = new System.Drawing.Point(0, 336);
            this.btnQRCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnQRCode.Size = new System.Drawing.Size(161, 37);
            this.btnQRCode.TabIndex = 14;
            this.btnQRCode.TabStop = false;
            this.btnQRCode.Text = "          QR Code";
            this.btnQRCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnQRCode, "Ferramenta de código de barras em formato QR Code para desenho na etiqueta.");
            this.btnQRCode.UseVisualStyleBackColor = false;
            this.btnQRCode.Click += new System.EventHandler(this.btnQRCode_Click);
            // 
            // mnuFormas
            // 
            this.mnuFormas.BackColor = System.Drawing.Color.Transparent;
            this.mnuFormas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRetangulo,
            this.mnuElipse,
            this.mnuEstrela5Pontas,
            this.mnuEstrela4Pontas});
            this.mnuFormas.Name = "mnuFormas";
            this.mnuFormas.Size = new System.Drawing.Size(157, 92);
            this.mnuFormas.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuFormas_ItemClicked);
            // 
            // mnuRetangulo
            // 
            this.mnuRetangulo.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.Retangulo_novo;
            this.mnuRetangulo.Name = "mnuRetangulo";
            this.mnuRetangulo.Size = new System.Drawing.Size(156, 22);
            this.mnuRetangulo.Text = "Retângulo";
            // 
            // mnuElipse
            // 
            this.mnuElipse.Image = global::Ralroto.Etiquetas.Win.Properties.Resources.circulo_new;
            this.mnuElipse.Name = "mnuElipse";
            this.mnuElipse.Size = new System.Drawing.Size(156, 22);
            this.mnuElipse.Text = "Elipse";
            // 
            // mnuEstrela5Pontas
            // 
            this.mnuEstrela5Pontas.Image = global::Ralroto.Etiquetas.Win.Properties.Resources._5star_novo;
            this.mnuEstrela5Pontas.Name = "mnuEstrela5Pontas";
            this.mnuEstrela5Pontas.Size = new System.Drawing.Size(156, 22);
            this.mnuEstrela5Pontas.Text = "Estrela 5 Pontas";
            // 
            // mnuEstrela4Pontas
            // 
            this.mnuEstrela4Pontas.Image = global::Ralroto.Etiquetas.Win.Properties.Resources._4star_novo;
            this.mnuEstrela4Pontas.Name = "mnuEstrela4Pontas";
            this.mnuEstrela4Pontas.Size = new System.Drawing.Size(156, 22);
            this.mnuEstrela4Pontas.Text = "Estrela 4 Pontas";
            // 
            // btnTexto
            // 
            this.btnTexto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTexto.FlatAppearance.BorderSize = 0;
            this.btnTexto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(197)))), ((int)(((byte)(121)))));
            this.btnTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTexto.Image = ((System.Drawing.Image)(resources.GetObject("btnTexto.Image")));
            this.btnTexto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTexto.Location = new System.Drawing.Point(0, 148);
            this.btnTexto.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnTexto.Name = "btnTexto";
            this.btnTexto.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.btnTexto.Size = new System.Drawing.Size(161, 37);
            this.btnTexto.TabIndex = 4;
            this.btnTexto.TabStop = false;
            this.btnTexto.Text = "          Texto Rico";
            this.btnTexto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnTexto, "Ferramenta de texto para desenho na etiqueta.");
            this.btnTexto.UseVisualStyleBackColor = false;
            this.btnTexto.Visible = false;
            this.btnTexto.Click += new System.EventHandler(this.btnTexto_Click);
            // 
            // FormFerramentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(185)))));
            this.ClientSize = new System.Drawing.Size(161, 476);
            this.Controls.Add(this.btnNumeroSequencial);
            this.Controls.Add(this.btnQRCode);
            this.Controls.Add(this.btnCodigoBarras);
            this.Controls.Add(this.btnImagem);
            this.Controls.Add(this.btnDataBind);
            this.Controls.Add(this.btnTextoSimples);
            this.Controls.Add(this.btnTexto);
            this.Controls.Add(this.btnRetangulo);
            this.Controls.Add(this.btnLinha);
            this.Controls.Add(this.btnPan);
            this.Controls.Add(this.btnMover);
            this.Controls.Add(this.btnSelecionar);
            this.Name = "FormFerramentas";
            this.Text = "Ferramentas";
            this.Load += new System.EventHandler(this.FormFerramentas_Load);
            this.mnuFormas.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
