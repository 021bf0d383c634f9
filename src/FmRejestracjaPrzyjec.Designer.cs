namespace SelroTro.ObslugaMagazynu
{
    partial class FmRejestracjaPrzyjec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmRejestracjaPrzyjec));
            this.filterTextBox4 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvListaPozycji = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btArtykul = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btZapisz = new System.Windows.Forms.Button();
            this.barCodePanel = new System.Windows.Forms.Panel();
            this.cleanBarCodeBt = new System.Windows.Forms.Button();
            this.confirmBarCodeBt = new System.Windows.Forms.Button();
            this.barCodeTb = new System.Windows.Forms.TextBox();
            this.scanBarCodeLb = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.barCodePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterTextBox4
            // 
            this.filterTextBox4.Location = new System.Drawing.Point(6, 35);
            this.filterTextBox4.Name = "filterTextBox4";
            this.filterTextBox4.SelectionStart = 0;
            this.filterTextBox4.Size = new System.Drawing.Size(234, 20);
            this.filterTextBox4.TabIndex = 18;
            this.filterTextBox4.ToolTipEraseText = null;
            // 
            // clvListaPozycji
            // 
            this.clvListaPozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvListaPozycji.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvListaPozycji.DefaultItemHeight = 20;
            this.clvListaPozycji.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvListaPozycji.FilterTextBox = null;
            this.clvListaPozycji.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvListaPozycji.GridLines = SelroTro.Komponenty.TreeList.GridLines.Horizontal;
            this.clvListaPozycji.InactiveColors = false;
            this.clvListaPozycji.Location = new System.Drawing.Point(6, 61);
            this.clvListaPozycji.Name = "clvListaPozycji";
            this.clvListaPozycji.RozmiarStrony = 50;
            this.clvListaPozycji.Size = new System.Drawing.Size(751, 236);
            this.clvListaPozycji.TabIndex = 15;
            this.clvListaPozycji.ToolTipNaCalejKolumnie = false;
            this.clvListaPozycji.VScrollBarValue = 0;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(684, 306);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 17;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btArtykul,
            this.btEdytuj,
            this.btUsun,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(777, 33);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btArtykul
            // 
            this.btArtykul.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btArtykul.Image = ((System.Drawing.Image)(resources.GetObject("btArtykul.Image")));
            this.btArtykul.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btArtykul.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btArtykul.Name = "btArtykul";
            this.btArtykul.Size = new System.Drawing.Size(28, 30);
            this.btArtykul.Text = "Dodaj pozycje";
            this.btArtykul.Click += new System.EventHandler(this.btArtykul_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 30);
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(30, 30);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton1.Text = "Skanuj";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(603, 306);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 17;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // barCodePanel
            // 
            this.barCodePanel.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.barCodePanel.Controls.Add(this.cleanBarCodeBt);
            this.barCodePanel.Controls.Add(this.confirmBarCodeBt);
            this.barCodePanel.Controls.Add(this.barCodeTb);
            this.barCodePanel.Controls.Add(this.scanBarCodeLb);
            this.barCodePanel.Location = new System.Drawing.Point(236, 11);
            this.barCodePanel.Name = "barCodePanel";
            this.barCodePanel.Size = new System.Drawing.Size(529, 44);
            this.barCodePanel.TabIndex = 24;
            // 
            // cleanBarCodeBt
            // 
            this.cleanBarCodeBt.Location = new System.Drawing.Point(446, 9);
            this.cleanBarCodeBt.Name = "cleanBarCodeBt";
            this.cleanBarCodeBt.Size = new System.Drawing.Size(75, 23);
            this.cleanBarCodeBt.TabIndex = 9;
            this.cleanBarCodeBt.Text = "Wyczyść";
            this.cleanBarCodeBt.UseVisualStyleBackColor = true;
            this.cleanBarCodeBt.Click += new System.EventHandler(this.cleanBarCodeBt_Click);
            // 
            // confirmBarCodeBt
            // 
            this.confirmBarCodeBt.Location = new System.Drawing.Point(365, 9);
            this.confirmBarCodeBt.Name = "confirmBarCodeBt";
            this.confirmBarCodeBt.Size = new System.Drawing.Size(75, 23);
            this.confirmBarCodeBt.TabIndex = 8;
            this.confirmBarCodeBt.Text = "Zatwierdź";
            this.confirmBarCodeBt.UseVisualStyleBackColor = true;
            this.confirmBarCodeBt.Click += new System.EventHandler(this.confirmBarCodeBt_Click);
            // 
            // barCodeTb
            // 
            this.barCodeTb.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.barCodeTb.Location = new System.Drawing.Point(121, 9);
            this.barCodeTb.Name = "barCodeTb";
            this.barCodeTb.Size = new System.Drawing.Size(240, 27);
            this.barCodeTb.TabIndex = 7;
            this.barCodeTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // scanBarCodeLb
            // 
            this.scanBarCodeLb.AutoSize = true;
            this.scanBarCodeLb.ForeColor = System.Drawing.Color.DarkRed;
            this.scanBarCodeLb.Location = new System.Drawing.Point(3, 9);
            this.scanBarCodeLb.Name = "scanBarCodeLb";
            this.scanBarCodeLb.Size = new System.Drawing.Size(112, 13);
            this.scanBarCodeLb.TabIndex = 6;
            this.scanBarCodeLb.Text = "Skanuj kod kreskowy:";
            // 
            // FmRejestracjaPrzyjec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(777, 335);
            this.Controls.Add(this.barCodePanel);
            this.Controls.Add(this.filterTextBox4);
            this.Controls.Add(this.clvListaPozycji);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "FmRejestracjaPrzyjec";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestracja przyjęcia zwrotu";
            this.Load += new System.EventHandler(this.FmRejestracjaPrzyjec_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmRejestracjaPrzyjec_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.barCodePanel.ResumeLayout(false);
            this.barCodePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox4;
        private SelroTro.Komponenty.TreeList.ContainerListView clvListaPozycji;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btArtykul;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel barCodePanel;
        private System.Windows.Forms.Button cleanBarCodeBt;
        private System.Windows.Forms.Button confirmBarCodeBt;
        private System.Windows.Forms.TextBox barCodeTb;
        private System.Windows.Forms.Label scanBarCodeLb;
    }
}
