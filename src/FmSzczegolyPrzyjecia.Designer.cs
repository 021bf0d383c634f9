namespace SelroTro.ObslugaMagazynu
{
    partial class FmSzczegolyPrzyjecia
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
            this.lbArtykulOpis = new System.Windows.Forms.Label();
            this.lbArtykul = new System.Windows.Forms.Label();
            this.lbMozliwaIloscOpis = new System.Windows.Forms.Label();
            this.lbMozliwaIlosc = new System.Windows.Forms.Label();
            this.lbIlosc = new System.Windows.Forms.Label();
            this.nudIlosc = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudIlosc)).BeginInit();
            this.SuspendLayout();
            // 
            // lbArtykulOpis
            // 
            this.lbArtykulOpis.AutoSize = true;
            this.lbArtykulOpis.Location = new System.Drawing.Point(12, 15);
            this.lbArtykulOpis.Name = "lbArtykulOpis";
            this.lbArtykulOpis.Text = "Artykuł:";
            // 
            // lbArtykul
            // 
            this.lbArtykul.AutoSize = true;
            this.lbArtykul.Location = new System.Drawing.Point(150, 15);
            this.lbArtykul.Name = "lbArtykul";
            // 
            // lbMozliwaIloscOpis
            // 
            this.lbMozliwaIloscOpis.AutoSize = true;
            this.lbMozliwaIloscOpis.Location = new System.Drawing.Point(12, 40);
            this.lbMozliwaIloscOpis.Name = "lbMozliwaIloscOpis";
            this.lbMozliwaIloscOpis.Text = "Możliwa ilość do zwrotu:";
            // 
            // lbMozliwaIlosc
            // 
            this.lbMozliwaIlosc.AutoSize = true;
            this.lbMozliwaIlosc.Location = new System.Drawing.Point(150, 40);
            this.lbMozliwaIlosc.Name = "lbMozliwaIlosc";
            // 
            // lbIlosc
            // 
            this.lbIlosc.AutoSize = true;
            this.lbIlosc.Location = new System.Drawing.Point(12, 67);
            this.lbIlosc.Name = "lbIlosc";
            this.lbIlosc.Text = "Ilość do zwrotu:";
            // 
            // nudIlosc
            // 
            this.nudIlosc.DecimalPlaces = 2;
            this.nudIlosc.Location = new System.Drawing.Point(150, 65);
            this.nudIlosc.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudIlosc.Name = "nudIlosc";
            this.nudIlosc.Size = new System.Drawing.Size(120, 20);
            this.nudIlosc.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(114, 100);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(195, 100);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmSzczegolyPrzyjecia
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(284, 135);
            this.Controls.Add(this.lbArtykulOpis);
            this.Controls.Add(this.lbArtykul);
            this.Controls.Add(this.lbMozliwaIloscOpis);
            this.Controls.Add(this.lbMozliwaIlosc);
            this.Controls.Add(this.lbIlosc);
            this.Controls.Add(this.nudIlosc);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmSzczegolyPrzyjecia";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ilość do zwrotu";
            ((System.ComponentModel.ISupportInitialize)(this.nudIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbArtykulOpis;
        private System.Windows.Forms.Label lbArtykul;
        private System.Windows.Forms.Label lbMozliwaIloscOpis;
        private System.Windows.Forms.Label lbMozliwaIlosc;
        private System.Windows.Forms.Label lbIlosc;
        private System.Windows.Forms.NumericUpDown nudIlosc;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAnuluj;
    }
}
