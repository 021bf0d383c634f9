/*
 * Shows an article's prefix and index with its document quantity, and lets the user issue that
 * quantity or less.
 */
using System.Windows.Forms;

namespace SelroTro.ObslugaMagazynu
{
    /// <summary>
    /// Ilość pozycji do wydania, od 0 do ilości z dokumentu
    /// </summary>
    public partial class FmEdytujIlosc : Form
    {
        public FmEdytujIlosc(string prefiks, string indeks, decimal ilosc)
        {
            InitializeComponent();
            lbArtykul.Text = prefiks + " " + indeks;
            lbIloscDokumentu.Text = ilosc.ToString();
            // Maximum is set before Value; otherwise a quantity above the default maximum of 100
            // would be rejected.
            nudIlosc.Maximum = ilosc;
            nudIlosc.Value = ilosc;
        }

        public decimal ZwrocIloscDoWydania()
        {
            return nudIlosc.Value;
        }
    }
}
