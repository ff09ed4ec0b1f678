namespace Ralroto.Etiquetas.Win
{
    partial class FormEtiquetas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabEtiquetas = new System.Windows.Forms.TabControl();
            this.tabTodas = new System.Windows.Forms.TabPage();
            this.flowTodas = new System.Windows.Forms.FlowLayoutPanel();
            this.tabUma = new System.Windows.Forms.TabPage();
            this.btnClonar = new System.Windows.Forms.Button();
            this.flowUma = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabEtiquetas.SuspendLayout();
            this.tabTodas.SuspendLayout();
            this.tabUma.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEtiquetas
            // 
            this.tabEtiquetas.Controls.Add(this.tabTodas);
            this.tabEtiquetas.Controls.Add(this.tabUma);
            this.tabEtiquetas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEtiquetas.Location = new System.Drawing.Point(0, 0);
            this.tabEtiquetas.Name = "tabEtiquetas";
            this.tabEtiquetas.SelectedIndex = 0;
            this.tabEtiquetas.Size = new System.Drawing.Size(231, 307);
            this.tabEtiquetas.TabIndex = 1;
            this.tabEtiquetas.SelectedIndexChanged += new System.EventHandler(this.tabEtiquetas_SelectedIndexChanged);
            // 
            // tabTodas
            // 
            this.tabTodas.BackColor = System.Drawing.Color.FromArgb(255, 221, 132);
            this.tabTodas.Controls.Add(this.flowTodas);
            this.tabTodas.Location = new System.Drawing.Point(4, 22);
            this.tabTodas.Name = "tabTodas";
            this.tabTodas.Padding = new System.Windows.Forms.Padding(3);
            this.tabTodas.Size = new System.Drawing.Size(223, 281);
            this.tabTodas.TabIndex = 1;
            this.tabTodas.Text = "Todas";
            // 
            // flowTodas
            // 
            this.flowTodas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowTodas.BackColor = System.Drawing.Color.White;
            this.flowTodas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowTodas.Location = new System.Drawing.Point(27, 21);
            this.flowTodas.Name = "flowTodas";
            this.flowTodas.Padding = new System.Windows.Forms.Padding(5);
            this.flowTodas.Size = new System.Drawing.Size(168, 238);
            this.flowTodas.TabIndex = 4;
            // 
            // tabUma
            // 
            this.tabUma.BackColor = System.Drawing.Color.FromArgb(255, 221, 132);
            this.tabUma.Controls.Add(this.btnClonar);
            this.tabUma.Controls.Add(this.flowUma);
            this.tabUma.Location = new System.Drawing.Point(4, 22);
            this.tabUma.Name = "tabUma";
            this.tabUma.Padding = new System.Windows.Forms.Padding(3);
            this.tabUma.Size = new System.Drawing.Size(223, 281);
            this.tabUma.TabIndex = 0;
            this.tabUma.Text = "Uma";
            // 
            // btnClonar
            // 
            this.btnClonar.Location = new System.Drawing.Point(8, 6);
            this.btnClonar.Name = "btnClonar";
            this.btnClonar.Size = new System.Drawing.Size(55, 23);
            this.btnClonar.TabIndex = 3;
            this.btnClonar.Text = "Clonar";
            this.toolTip1.SetToolTip(this.btnClonar, "Após selecionar uma etiqueta de origem e clicar no botão, selecione a etiquta de origem e clique novamente.\r\n");
            this.btnClonar.UseVisualStyleBackColor = true;
            this.btnClonar.Click += new System.EventHandler(this.btnClonar_Click);
            // 
            // flowUma
            // 
            this.flowUma.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowUma.BackColor = System.Drawing.Color.White;
            this.flowUma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowUma.Location = new System.Drawing.Point(27, 21);
            this.flowUma.Name = "flowUma";
            this.flowUma.Padding = new System.Windows.Forms.Padding(5);
            this.flowUma.Size = new System.Drawing.Size(168, 238);
            this.flowUma.TabIndex = 2;
            // 
            // FormEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 221, 132);
            this.ClientSize = new System.Drawing.Size(231, 307);
            this.Controls.Add(this.tabEtiquetas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormEtiquetas";
            this.Text = "Etiquetas";
            this.tabEtiquetas.ResumeLayout(false);
            this.tabTodas.ResumeLayout(false);
            this.tabUma.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabEtiquetas;
        private System.Windows.Forms.TabPage tabUma;
        private System.Windows.Forms.TabPage tabTodas;
        private System.Windows.Forms.FlowLayoutPanel flowTodas;
        private System.Windows.Forms.FlowLayoutPanel flowUma;
        private System.Windows.Forms.Button btnClonar;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
