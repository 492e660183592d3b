namespace AkilliArayici
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Arabutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.AratextBox = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.bnilabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dosyatoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kapattoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.araclarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seceneklerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yardimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hakkindaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Adı = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Arabutton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AratextBox);
            this.panel1.Location = new System.Drawing.Point(13, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 107);
            this.panel1.TabIndex = 0;
            // 
            // Arabutton
            // 
            this.Arabutton.Location = new System.Drawing.Point(404, 25);
            this.Arabutton.Name = "Arabutton";
            this.Arabutton.Size = new System.Drawing.Size(131, 31);
            this.Arabutton.TabIndex = 4;
            this.Arabutton.Text = "Ara";
            this.Arabutton.UseVisualStyleBackColor = true;
            this.Arabutton.Click += new System.EventHandler(this.Arabutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dosya:";
            // 
            // AratextBox
            // 
            this.AratextBox.BackColor = System.Drawing.SystemColors.Menu;
            this.AratextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AratextBox.Location = new System.Drawing.Point(113, 25);
            this.AratextBox.Name = "AratextBox";
            this.AratextBox.Size = new System.Drawing.Size(264, 31);
            this.AratextBox.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.bnilabel);
            this.panel2.Location = new System.Drawing.Point(13, 101);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(547, 150);
            this.panel2.TabIndex = 5;
            this.panel2.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(19, 78);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(87, 23);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "linkLabel1";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // bnilabel
            // 
            this.bnilabel.AutoSize = true;
            this.bnilabel.Location = new System.Drawing.Point(19, 28);
            this.bnilabel.Name = "bnilabel";
            this.bnilabel.Size = new System.Drawing.Size(212, 23);
            this.bnilabel.TabIndex = 4;
            this.bnilabel.Text = "Bunu Mu Demek İstediniz:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dosyatoolStripMenuItem,
            this.duzenToolStripMenuItem,
            this.araclarToolStripMenuItem,
            this.hakkindaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(572, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dosyatoolStripMenuItem
            // 
            this.dosyatoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kapattoolStripMenuItem});
            this.dosyatoolStripMenuItem.Name = "dosyatoolStripMenuItem";
            this.dosyatoolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.dosyatoolStripMenuItem.Text = "Dosya";
            // 
            // kapattoolStripMenuItem
            // 
            this.kapattoolStripMenuItem.Name = "kapattoolStripMenuItem";
            this.kapattoolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.kapattoolStripMenuItem.Text = "Kapat";
            this.kapattoolStripMenuItem.Click += new System.EventHandler(this.kapattoolStripMenuItem_Click);
            // 
            // duzenToolStripMenuItem
            // 
            this.duzenToolStripMenuItem.Name = "duzenToolStripMenuItem";
            this.duzenToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.duzenToolStripMenuItem.Text = "Düzen";
            this.duzenToolStripMenuItem.Click += new System.EventHandler(this.duzenToolStripMenuItem_Click);
            // 
            // araclarToolStripMenuItem
            // 
            this.araclarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seceneklerToolStripMenuItem,
            this.yardimToolStripMenuItem});
            this.araclarToolStripMenuItem.Name = "araclarToolStripMenuItem";
            this.araclarToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.araclarToolStripMenuItem.Text = "Araçlar";
            // 
            // seceneklerToolStripMenuItem
            // 
            this.seceneklerToolStripMenuItem.Name = "seceneklerToolStripMenuItem";
            this.seceneklerToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.seceneklerToolStripMenuItem.Text = "Seçenekler";
            // 
            // yardimToolStripMenuItem
            // 
            this.yardimToolStripMenuItem.Name = "yardimToolStripMenuItem";
            this.yardimToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.yardimToolStripMenuItem.Text = "Yardım";
            // 
            // hakkindaToolStripMenuItem
            // 
            this.hakkindaToolStripMenuItem.Name = "hakkindaToolStripMenuItem";
            this.hakkindaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.hakkindaToolStripMenuItem.Text = "Hakkında";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Adı,
            this.Path});
            this.dataGridView1.Location = new System.Drawing.Point(13, 163);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(547, 336);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // Adı
            // 
            this.Adı.HeaderText = "Adı";
            this.Adı.Name = "Adı";
            this.Adı.ReadOnly = true;
            this.Adı.Width = 300;
            // 
            // Path
            // 
            this.Path.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Path.HeaderText = "Path";
            this.Path.MinimumWidth = 100;
            this.Path.Name = "Path";
            this.Path.ReadOnly = true;
            // 
            // Form1
            // 
            this.AcceptButton = this.Arabutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(572, 511);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Defne";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Arabutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AratextBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dosyatoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kapattoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duzenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem araclarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seceneklerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hakkindaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yardimToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Adı;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label bnilabel;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
