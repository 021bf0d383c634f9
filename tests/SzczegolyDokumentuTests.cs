/*
 * Opens the details form for issue document 1 and checks how shortfall corrections are entered,
 * shown and saved in wydanie_poz. Each correction goes through the quantity dialog, which
 * UstawIlosc answers once it is queued before the action that opens the dialog.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using Xunit;

namespace SelroTro.ObslugaMagazynu.Tests
{
    public class SzczegolyDokumentuTests : TestBazy
    {
        private FmSzczegolyDokumentu Otworz()
        {
            FmSzczegolyDokumentu fm = new FmSzczegolyDokumentu(1);
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Korekty przez "Edytuj Ilość" i dwuklik, na czerwono w kolumnie 5, zapisane z id
        /// użytkownika; ilość z przecinkiem dziesiętnym (pl-PL) jest odczytywana tak samo
        /// </summary>
        [Fact]
        public void ZapisBrakow()
        {
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            // pl-PL uses a comma as the decimal separator; the finally block restores the previous
            // culture so that later tests on this thread keep it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                FmSzczegolyDokumentu fm = Otworz();
                ContainerListView clv = Pole<ContainerListView>(fm, "clvPozycje");
                ListView lista = Lista(clv);
                // Row 0 is article 1 from the seed data.
                Assert.Equal("Śruba M8x40", lista.Items[0].SubItems[2].Text);

                lista.Items[0].Selected = true;
                Odpowiadaj(UstawIlosc(7));
                Pole<ToolStripButton>(fm, "btBrak").PerformClick();
                lista.Items[1].Selected = true;
                Odpowiadaj(UstawIlosc(2.5m));
                PodwojneKlikniecie(clv);

                // The corrected quantity is shown at SubItems[4] and formatted in the current
                // culture.
                Assert.Equal("2,5", lista.Items[1].SubItems[4].Text);
                Assert.Equal(Color.Red, lista.Items[0].SubItems[4].ForeColor);
                Pole<Button>(fm, "btZapisz").PerformClick();

                Assert.Equal(DialogResult.OK, fm.DialogResult);
                // SQLite writes the stored value with a dot, so 2.5 here shows that the comma text
                // was parsed as two and a half. User 1 is the CLUzytkownik set by TestBazy.
                Assert.Equal("7|1;2.5|1", Wykonaj("SELECT group_concat(ilosc_do_wydania || '|' || uzyt_id, ';') FROM wydanie_poz"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        /// <summary>
        /// Bez korekt Zapisz niczego nie zapisuje i kończy jak Anuluj
        /// </summary>
        [Fact]
        public void ZapisBezKorektIAnulowanie()
        {
            FmSzczegolyDokumentu fm = Otworz();

            Pole<Button>(fm, "btZapisz").PerformClick();
            Assert.Equal(DialogResult.Cancel, fm.DialogResult);
            // No ilosc_do_wydania value is set on any row.
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM wydanie_poz WHERE ilosc_do_wydania IS NOT NULL"));

            fm = Otworz();
            Pole<Button>(fm, "btAnuluj").PerformClick();
            Assert.Equal(DialogResult.Cancel, fm.DialogResult);
        }
    }
}
