using System;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.ObslugaMagazynu
{
    /// <summary>
    /// Ilość artykułu do zwrotu, najwyżej tyle, ile kontrahent może jeszcze zwrócić
    /// </summary>
    public partial class FmSzczegolyPrzyjecia : Form
    {
        /// <summary>
        /// Największa ilość do przyjęcia: ilość możliwa do zwrotu powiększona o ilość edytowanej
        /// pozycji, bo ta jest już liczona jako zwrócona
        /// </summary>
        private decimal maksymalnaIlosc;

        /// <param name="ilosc">Bieżąca ilość pozycji; 0 dla nowej pozycji</param>
        public FmSzczegolyPrzyjecia(int art_id, string prefiks, string indeks, int kontr_id, decimal ilosc)
        {
            InitializeComponent();
            decimal mozliwaIlosc = new ZWMagazyn().ZwrocIloscMozliwaDoZwrotu(art_id, kontr_id);
            maksymalnaIlosc = mozliwaIlosc + ilosc;
            lbArtykul.Text = prefiks + " " + indeks;
            lbMozliwaIlosc.Text = mozliwaIlosc.ToString();
            nudIlosc.Value = ilosc;
        }

        public decimal ZwrocIloscDoZwrotu()
        {
            return nudIlosc.Value;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (nudIlosc.Value > maksymalnaIlosc)
            {
                MessageBox.Show("Ilość większa niż możliwa do zwrotu");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
