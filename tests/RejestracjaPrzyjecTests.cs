/*
 * Drives the return-protocol form for customer 10 through its own controls and checks both the
 * list it shows and the rows in Magazyn.db. Each test opens the form with Otworz, which keeps it
 * in fm, so Pozycje, Kliknij and Skanuj act on the form opened last. Replies to modal dialogs are
 * queued with Odpowiadaj before the click that opens them, because a modal dialog blocks that
 * click until it closes. Expected quantities follow the TestBazy data: 10 pieces of article 1 and
 * 4 of article 2 issued, and protocol 1 holding one piece of article 3.
 */
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using Xunit;

namespace SelroTro.ObslugaMagazynu.Tests
{
    public class RejestracjaPrzyjecTests : TestBazy
    {
        /// <summary>
        /// Form opened last; Anulowanie reopens and replaces it, and later helper calls then use
        /// the new form.
        /// </summary>
        private FmRejestracjaPrzyjec fm;

        private FmRejestracjaPrzyjec Otworz(int zwrot_id)
        {
            // Passing 0 makes the form create a new protocol, as NowyProtokolJestTworzonyOdRazu
            // shows, while 1 loads the seeded protocol.
            fm = new FmRejestracjaPrzyjec(10, zwrot_id);
            fm.Show();
            return fm;
        }

        private ListView Pozycje
        {
            // The assertions read column 0 as the article prefix and SubItems[3] as the quantity.
            get { return Lista(Pole<ContainerListView>(fm, "clvListaPozycji")); }
        }

        private void Kliknij(string przycisk)
        {
            object kontrolka = Pole<object>(fm, przycisk);
            // Toolbar buttons are ToolStripItems and the others plain Buttons; a control of any
            // other type fails the cast.
            if (kontrolka is ToolStripItem) ((ToolStripItem)kontrolka).PerformClick();
            else ((Button)kontrolka).PerformClick();
        }

        private void Skanuj(string kod)
        {
            // toolStripButton1 is clicked only while the panel is hidden, so a panel that is
            // already shown is not clicked again.
            if (!Pole<Panel>(fm, "barCodePanel").Visible) Kliknij("toolStripButton1");
            Pole<TextBox>(fm, "barCodeTb").Text = kod;
            Kliknij("confirmBarCodeBt");
        }

        [Fact]
        public void NowyProtokolJestTworzonyOdRazu()
        {
            Otworz(0);

            // Protocol 1 already exists, so the one created on opening is expected as id 2, with
            // status 0, customer 10 and user 1 from TestBazy.
            Assert.Equal(0L, Wykonaj("SELECT status FROM zwrot WHERE zwrot_id = 2 AND kontr_id = 10 AND uzyt_id = 1"));
        }

        [Fact]
        public void IstniejacyProtokolWczytujePozycje()
        {
            Otworz(1);

            Assert.Single(Pozycje.Items);
            Assert.Equal("PODK", Pozycje.Items[0].Text);
            Assert.Equal("1", Pozycje.Items[0].SubItems[3].Text);
        }

        /// <summary>
        /// Wybór artykułu, odmowa ilości większej niż możliwa do zwrotu (10), potem zapis 3 szt.
        /// </summary>
        [Fact]
        public void DodaniePozycjiPrzezWyborArtykulu()
        {
            Otworz(0);
            string komunikat = null;
            // Replies in order: pick SR and double-click it, enter 11, close the refusal, then
            // enter 3. Customer 10 was issued 10 pieces of article 1 and nothing is returned yet,
            // so 10 is the limit and 11 is refused.
            Odpowiadaj(
                okno =>
                {
                    Lista(Pole<ContainerListView>(okno, "clvArtykuly")).FindItemWithText("SR").Selected = true;
                    PodwojneKlikniecie(Pole<ContainerListView>(okno, "clvArtykuly"));
                },
                UstawIlosc(11),
                okno => { komunikat = Komunikat(okno); okno.Close(); },
                UstawIlosc(3));
            Kliknij("btArtykul");

            Assert.Equal("Ilość większa niż możliwa do zwrotu", komunikat);
            Assert.Equal(3m, Wykonaj("SELECT ilosc FROM zwrot_poz WHERE zwrot_id = 2 AND art_id = 1"));
            Assert.Equal("3", Pozycje.Items[0].SubItems[3].Text);
        }

        /// <summary>
        /// Kod z prefiksem MP dodaje pozycję o ilości 1; Wyczyść opróżnia pole kodu
        /// </summary>
        [Fact]
        public void DodaniePozycjiKodemKreskowym()
        {
            Otworz(0);
            Kliknij("toolStripButton1");
            Assert.True(Pole<Panel>(fm, "barCodePanel").Visible);

            // The code is the MP prefix followed by article 2's barcode 590678905, and it passes
            // the Code 39 check in RegulyTests.
            Skanuj("MP590678905");

            Assert.Equal(1m, Wykonaj("SELECT ilosc FROM zwrot_poz WHERE zwrot_id = 2 AND art_id = 2"));
            Assert.Equal("NAK", Pozycje.Items[0].Text);
            Assert.Equal("", Pole<TextBox>(fm, "barCodeTb").Text);
            Pole<TextBox>(fm, "barCodeTb").Text = "59";
            Kliknij("cleanBarCodeBt");
            Assert.Equal("", Pole<TextBox>(fm, "barCodeTb").Text);
        }

        /// <summary>
        /// Zły znak kontrolny, nieznany kod i artykuł, którego nie zostało nic do zwrotu
        /// </summary>
        [Theory]
        [InlineData("59012345A", "Błąd weryfikacji kodu kreskowego")]
        [InlineData("ABCX", "Nie znaleziono artykułu o podanym kodzie kreskowym")]
        [InlineData("59055555$", "Brak możliwości zwrotu artykułu")]
        public void SkanJestOdrzucany(string kod, string oczekiwanyKomunikat)
        {
            Otworz(0);
            string komunikat = null;
            Odpowiadaj(okno => { komunikat = Komunikat(okno); okno.Close(); });

            // 59055555$ is article 3's barcode: none was issued and protocol 1 returns 1, so 0 − 1
            // = −1 remains and the scan is refused.
            Skanuj(kod);

            Assert.Equal(oczekiwanyKomunikat, komunikat);
            // A refused scan leaves no row and no list entry, even though the protocol itself
            // already exists.
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM zwrot_poz WHERE zwrot_id = 2"));
            Assert.Empty(Pozycje.Items);
        }

        /// <summary>
        /// Edycja przyjmuje możliwą ilość powiększoną o bieżącą (9 + 1); ilość 0 usuwa pozycję
        /// </summary>
        [Fact]
        public void ZmianaIlosciPozycji()
        {
            Otworz(0);
            Skanuj("59012345T");
            Pozycje.Items[0].Selected = true;

            // 10 is accepted because the edit limit adds the row's own quantity back: 10 − 1 = 9
            // remaining, plus 1.
            Odpowiadaj(UstawIlosc(10));
            Kliknij("btEdytuj");
            Assert.Equal(10m, Wykonaj("SELECT ilosc FROM zwrot_poz WHERE zwrot_id = 2"));
            Assert.Equal("10", Pozycje.Items[0].SubItems[3].Text);

            Odpowiadaj(UstawIlosc(0));
            Kliknij("btEdytuj");
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM zwrot_poz WHERE zwrot_id = 2"));
            Assert.Empty(Pozycje.Items);
        }

        [Fact]
        public void UsunieciePozycji()
        {
            Otworz(1);
            Pozycje.Items[0].Selected = true;

            Kliknij("btUsun");

            // Protocol 1's piece is the only zwrot_poz row in the seed data, so the whole table
            // must be empty.
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM zwrot_poz"));
            Assert.Empty(Pozycje.Items);
        }

        /// <summary>
        /// Zapis z pozycjami ustawia status 1, bez pozycji usuwa protokół
        /// </summary>
        [Theory]
        [InlineData(true, 1L)]
        [InlineData(false, null)]
        public void Zapis(bool zPozycja, object status)
        {
            Otworz(0);
            if (zPozycja) Skanuj("59012345T");

            Kliknij("btZapisz");

            Assert.Equal(DialogResult.OK, fm.DialogResult);
            // status is an object so it can hold a long, which ExecuteScalar returns for an
            // integer column, or null when saving without positions has deleted the row.
            Assert.Equal(status, Wykonaj("SELECT status FROM zwrot WHERE zwrot_id = 2"));
        }

        /// <summary>
        /// Anuluj usuwa protokół utworzony w oknie razem z pozycjami, a edytowany zostawia
        /// </summary>
        [Fact]
        public void Anulowanie()
        {
            Otworz(0);
            Skanuj("59012345T");
            Kliknij("btAnuluj");
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM zwrot WHERE zwrot_id = 2"));
            Assert.Equal(0L, Wykonaj("SELECT COUNT(*) FROM zwrot_poz WHERE zwrot_id = 2"));

            // Reopening replaces fm, and cancelling seeded protocol 1 keeps its single position.
            Otworz(1);
            Kliknij("btAnuluj");
            Assert.Equal(1L, Wykonaj("SELECT COUNT(*) FROM zwrot_poz WHERE zwrot_id = 1"));
        }
    }
}
