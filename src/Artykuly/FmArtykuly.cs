/*
 * Loads every article from the database into a three-column list and lets the user pick one. When
 * Wybor_Enter is true, Enter or a double-click on a selected row builds a CLArtykul from that
 * row's Id, stores it and closes the dialog with OK. The caller then reads the choice through
 * ZwrocWybranyArtykul.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Lista artykułów do wyboru
    /// </summary>
    public partial class FmArtykuly : Form
    {
        /// <summary>
        /// Stays null until a row is chosen, so a cancelled dialog hands back null.
        /// </summary>
        private CLArtykul wybranyArtykul;

        public FmArtykuly(object parametr)
        {
            InitializeComponent();
            WczytajArtykuly();
        }

        /// <summary>
        /// Gdy true, Enter lub dwuklik na wierszu wybiera artykuł i zamyka okno z wynikiem OK
        /// </summary>
        public bool Wybor_Enter { get; set; }

        public CLArtykul ZwrocWybranyArtykul()
        {
            return wybranyArtykul;
        }

        private void WczytajArtykuly()
        {
            // Columns go in before any row, because Items.Add creates empty subitems only for
            // columns that already exist; SubItems[1] and [2] below rely on that.
            clvArtykuly.Columns.Add("Prefiks", 90, ContentAlignment.MiddleLeft);
            clvArtykuly.Columns.Add("Indeks", 120, ContentAlignment.MiddleLeft);
            clvArtykuly.Columns.Add("Nazwa", 250, ContentAlignment.MiddleLeft);
            clvArtykuly.BeginUpdate();
            // Passing 0 matches every article through the "? = 0" condition, ordered by prefiks
            // and indeks.
            foreach (DataRow dr in new ZWArtykul().ZwrocArtykuly(0).Rows)
            {
                ContainerListViewItem clvItem = clvArtykuly.Items.Add(dr["prefiks"].ToString());
                // Id keeps art_id so a chosen row can be reloaded as a full article.
                clvItem.Id = int.Parse(dr["art_id"].ToString());
                clvItem.SubItems[1].Text = dr["indeks"].ToString();
                clvItem.SubItems[2].Text = dr["nazwa"].ToString();
            }
            clvArtykuly.EndUpdate();
        }

        private void WybierzArtykul()
        {
            // With selection off or no row selected, nothing happens and the window stays open.
            if (!Wybor_Enter || clvArtykuly.SelectedItems.Count == 0) return;
            wybranyArtykul = new CLArtykul(clvArtykuly.SelectedItems[0].Id);
            this.DialogResult = DialogResult.OK;
        }

        private void clvArtykuly_DoubleClick(object sender, EventArgs e)
        {
            WybierzArtykul();
        }

        private void FmArtykuly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                WybierzArtykul();
                // KeyPreview lets the form see Enter before the list does; Handled marks the key
                // as consumed.
                e.Handled = true;
            }
        }
    }
}
