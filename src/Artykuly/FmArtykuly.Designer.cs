namespace SelroTro.Artykuly
{
    partial class FmArtykuly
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
            this.clvArtykuly = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clvArtykuly
            // 
            this.clvArtykuly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvArtykuly.GridLines = SelroTro.Komponenty.TreeList.GridLines.Horizontal;
            this.clvArtykuly.Location = new System.Drawing.Point(6, 6);
            this.clvArtykuly.Name = "clvArtykuly";
            this.clvArtykuly.Size = new System.Drawing.Size(500, 290);
            this.clvArtykuly.TabIndex = 0;
            this.clvArtykuly.DoubleClick += new System.EventHandler(this.clvArtykuly_DoubleClick);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(431, 304);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmArtykuly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(512, 335);
            this.Controls.Add(this.clvArtykuly);
            this.Controls.Add(this.btAnuluj);
            this.KeyPreview = true;
            this.Name = "FmArtykuly";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Artykuły";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmArtykuly_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private SelroTro.Komponenty.TreeList.ContainerListView clvArtykuly;
        private System.Windows.Forms.Button btAnuluj;
    }
}
