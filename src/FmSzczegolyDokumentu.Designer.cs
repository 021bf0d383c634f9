namespace SelroTro.ObslugaMagazynu
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using SelroTro.Komponenty.TreeList;

    partial class FmSzczegolyDokumentu
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSzczegolyDokumentu));
            this.clvPozycje = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btBrak = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clvPozycje
            // 
            this.clvPozycje.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvPozycje.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader1,
            this.containerListViewColumnHeader2,
            this.containerListViewColumnHeader3,
            this.containerListViewColumnHeader4,
            this.containerListViewColumnHeader5});
            this.clvPozycje.DefaultItemHeight = 20;
            this.clvPozycje.FilterTextBox = null;
            this.clvPozycje.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvPozycje.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvPozycje.InactiveColors = false;
            this.clvPozycje.Location = new System.Drawing.Point(12, 62);
            this.clvPozycje.Name = "clvPozycje";
            this.clvPozycje.RozmiarStrony = 50;
            this.clvPozycje.Size = new System.Drawing.Size(679, 282);
            this.clvPozycje.TabIndex = 0;
            this.clvPozycje.VScrollBarValue = 0;
            this.clvPozycje.DoubleClick += new System.EventHandler(this.clvPozycje_DoubleClick);
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "Prefiks";
            this.containerListViewColumnHeader1.Width = 70;
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.DisplayIndex = 1;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "Indeks";
            this.containerListViewColumnHeader2.Width = 120;
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.DisplayIndex = 2;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "Nazwa";
            this.containerListViewColumnHeader3.Width = 250;
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.DisplayIndex = 3;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "Ilosc z dok";
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.containerListViewColumnHeader5.CustomSortTag = null;
            this.containerListViewColumnHeader5.DisplayIndex = 4;
            this.containerListViewColumnHeader5.Tag = null;
            this.containerListViewColumnHeader5.Text = "Ilośc do wydania";
            this.containerListViewColumnHeader5.Width = 100;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(535, 350);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(616, 350);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(12, 36);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(215, 20);
            this.filterTextBox1.TabIndex = 2;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btBrak});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(703, 33);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btBrak
            // 
            this.btBrak.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBrak.Image = ((System.Drawing.Image)(resources.GetObject("btBrak.Image")));
            this.btBrak.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBrak.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBrak.Name = "btBrak";
            this.btBrak.Size = new System.Drawing.Size(30, 30);
            this.btBrak.Text = "Edytuj Ilość";
            this.btBrak.Click += new System.EventHandler(this.btBrak_Click);
            // 
            // FmSzczegolyDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(703, 385);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.clvPozycje);
            this.Name = "FmSzczegolyDokumentu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szczegóły dokumentu";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ContainerListView clvPozycje;
        private Button btZapisz;
        private Button btAnuluj;
        private ContainerListViewColumnHeader containerListViewColumnHeader1;
        private ContainerListViewColumnHeader containerListViewColumnHeader2;
        private ContainerListViewColumnHeader containerListViewColumnHeader3;
        private ContainerListViewColumnHeader containerListViewColumnHeader4;
        private ContainerListViewColumnHeader containerListViewColumnHeader5;
        private FilterTextBox filterTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btBrak;
    }
}
