/*
 * Records returned articles in a return protocol for one counterparty, keeping the database and
 * the grid in step. The constructor builds the four grid columns, then either creates a new
 * protocol through ZWMagazyn (when zwrot_id is 0) or loads an existing protocol's positions and
 * switches to edit mode. Positions are added either through the article picker followed by a
 * quantity dialog, or through the barcode panel, which adds quantity 1 per scan. Each addition is
 * first written through ZWMagazyn and then shown as a grid row whose Id is the position id and
 * whose Tag is the CLArtykul. Save sets the protocol status or deletes an empty protocol, and
 * Cancel deletes only a protocol this form created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing;
using SelroTro.ModulBazowy;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using SelroTro.ObiektyDanych;
using SelroTro.Artykuly;
using SelroTro.Zwrotnica;
namespace SelroTro.ObslugaMagazynu
{
    public partial class FmRejestracjaPrzyjec : Form
    {
        /// <summary>
        /// Indexes into each row's SubItems. They must follow the order of the Columns.Add calls in
        /// StworzTabele, because every row fills its cells by these values.
        /// </summary>
        private enum KolumnyPozycje
        {
            PREFIKS = 0,
            INDEKS = 1,
            NAZWA = 2,
            ILOSC = 3
        }

        /// <summary>
        /// True only when the constructor opened an existing protocol. btAnuluj_Click reads it to
        /// decide whether the protocol must be deleted on cancel.
        /// </summary>
        private Boolean edycja;
        /// <summary>
        /// Counterparty id from the caller. When an existing protocol is loaded, it is replaced by
        /// the kontr_id stored on that protocol, with a database null becoming 0.
        /// </summary>
        private int Kontr_id;
        /// <summary>
        /// A value of 0 from the caller means a new protocol. The constructor then replaces it with
        /// the new id, so every later call acts on a real protocol id.
        /// </summary>
        private int Zwrot_id;

        #region KONSTRUKTOR/METODY PRYWATNE

        public FmRejestracjaPrzyjec(int kontr_id, int zwrot_id)
        {
            InitializeComponent();
            this.Kontr_id = kontr_id;
            this.Zwrot_id = zwrot_id;

            // The columns must exist before WczytajPozycjeProtokoluZwrotu fills sub-items by
            // index.
            StworzTabele();

            // A new protocol is created in the database when the form is constructed, before
            // anything is added. This is why Cancel, and Save with an empty list, delete it again.
            if (Zwrot_id == 0)
            {
                UtworzProtokulZwrotu();
            }
            else
            {
                WczytajPozycjeProtokoluZwrotu();
                edycja = true;
            }
        }

        /// <summary>
        /// Wczytanie danych Protokołu do edycji
        /// </summary>
        private void WczytajPozycjeProtokoluZwrotu()
        {
            ZWMagazyn zw = new ZWMagazyn();
            DataRow drSzczegoly;
            // Only the first details row is read. Its kontr_id overrides the constructor's value,
            // so the article lookups below use the protocol's own counterparty.
            drSzczegoly = zw.ZwrocSzczegolyProtokoluZwrotu(Zwrot_id, -1).Rows[0];
            Kontr_id = drSzczegoly.IsNull("kontr_id") ? 0: int.Parse(drSzczegoly["kontr_id"].ToString());

            DataTable DANE = zw.ZwrocPozycjieProtokoluZwrotu(Zwrot_id);
            // BeginUpdate and EndUpdate bracket the loop so the grid is redrawn once for all rows,
            // not once per row.
            clvListaPozycji.BeginUpdate();
            foreach (DataRow dr in DANE.Rows)
            {
                ContainerListViewItem clvItem = clvListaPozycji.Items.Add("");
                // The Tag holds the whole CLArtykul, which btEdytuj_Click casts back. The Id holds
                // pozzwr_id, which edit and delete pass to ZWMagazyn.
                clvItem.Tag = CLArtykul.ZwrocArtykul(int.Parse(dr["art_id"].ToString()), Kontr_id, CLOgolne.WalutaDomyslna,false, 1);
                clvItem.Id = int.Parse(dr["pozzwr_id"].ToString());
                clvItem.SubItems[((int)KolumnyPozycje.PREFIKS)].Text = dr["prefiks"].ToString();
                clvItem.SubItems[((int)KolumnyPozycje.INDEKS)].Text = dr["indeks"].ToString();
                clvItem.SubItems[((int)KolumnyPozycje.NAZWA)].Text = dr["nazwa"].ToString();
                // The quantity goes through decimal and back to text. btEdytuj_Click later parses
                // this cell with decimal.Parse, so the cell must always hold a decimal string.
                clvItem.SubItems[((int)KolumnyPozycje.ILOSC)].Text = decimal.Parse(dr["ilosc"].ToString()).ToString();
            }
            clvListaPozycji.EndUpdate();
        }

        /// <summary>
        /// Stworzenie tabeli na pozycje protokołu zwrotu
        /// </summary>
        private void StworzTabele() 
        {
            clvListaPozycji.Columns.Add("Prefiks", 90, ContentAlignment.MiddleLeft);
            clvListaPozycji.Columns.Add("Indeks", 120, ContentAlignment.MiddleLeft);
            clvListaPozycji.Columns.Add("Nazwa", 200, ContentAlignment.MiddleLeft);
            clvListaPozycji.Columns.Add("Ilosc", 80, ContentAlignment.MiddleCenter);
            
        }

        /// <summary>
        /// Tworzenie protokołu zwrotu
        /// </summary>
        private void UtworzProtokulZwrotu() 
        {
            ZWMagazyn mag = new ZWMagazyn();
            // The protocol is created for the counterparty and the logged-in user. Its returned id
            // becomes Zwrot_id for all later calls.
            Zwrot_id = mag.UtworzProtokulZwrotu(Kontr_id, CLUzytkownik.Uzytkownik.Uzyt_id);
        }

        /// <summary>
        /// Dodanie pozycji do protokołu zwrotu i wczytaniu danych do protokułu zwrotu to siatki  
        /// </summary>
        /// <param name="art"></param>
        private void DodajPozycjeDoZwrotu(CLArtykul art, decimal ilosc)
        {
            ZWMagazyn mag = new ZWMagazyn();
            // The database insert comes first, and the position id it returns becomes the row Id.
            // Without that id, the row could not be edited or deleted later.
            int Pozzwr_id = mag.DodajPozycjeDoZwrotu(art.Art_id, Zwrot_id, ilosc);
            ContainerListViewItem clvItem = clvListaPozycji.Items.Add("");
            clvItem.Id = Pozzwr_id;
            clvItem.Tag = art;
            clvItem.SubItems[((int)KolumnyPozycje.PREFIKS)].Text = art.Prefiks;
            clvItem.SubItems[((int)KolumnyPozycje.INDEKS)].Text = art.Indeks;
            clvItem.SubItems[((int)KolumnyPozycje.NAZWA)].Text = art.Nazwa;
            // The quantity is written with decimal.ToString, which btEdytuj_Click can parse back.
            clvItem.SubItems[((int)KolumnyPozycje.ILOSC)].Text = ilosc.ToString();
            
        }

        /// <summary>
        /// Ustawienie na protokule zwrotu statusu 1 - Zrealizowane
        /// </summary>
        /// <returns></returns>
        private Boolean ZmienStatusProtokolu()
        {
            ZWMagazyn mag = new ZWMagazyn();
            // btZapisz_Click treats a false result as a failed save.
            return mag.UstawStatusProtokoluZwrotu(1,Zwrot_id);
        }

        /// <summary>
        /// Deletes the whole protocol by Zwrot_id. It is used by Cancel on a new protocol and by
        /// Save when the list is empty.
        /// </summary>
        private Boolean UsunProtokulZwrotu()
        {
            ZWMagazyn mag = new ZWMagazyn();
            return mag.UsunProtokulZwrotu(Zwrot_id);
        }
        #endregion
        #region ACTION

        /// <summary>
        /// Dodawanie artykułu do protokolu zwrotu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btArtykul_Click(object sender, EventArgs e)
        {

            // The article list opens in selection mode with the Artykuly module in its Tag. Any
            // result other than OK leaves the protocol unchanged.
            using (FmArtykuly frm = new FmArtykuly(new object()))
            {
                frm.Tag = CLModuly.ListaModulow["Artykuly"];
                frm.Wybor_Enter = true;
                if (frm.ShowDialog() != DialogResult.OK) return;
                CLArtykul art = frm.ZwrocWybranyArtykul();
                // The last argument is the starting quantity: 0 for a new position, whereas
                // btEdytuj_Click passes the row's current quantity.
                using (FmSzczegolyPrzyjecia frmDodajDoZwrotu = new FmSzczegolyPrzyjecia(art.Art_id, art.Prefiks, art.Indeks, Kontr_id,0))
                {
                    if (frmDodajDoZwrotu.ShowDialog() != DialogResult.OK) return;
                    //Pytanie o ilość do zwrotu, dodanie do listy wybranego artykułu i zapisanie do pozycji protokolu zwrotu
                    DodajPozycjeDoZwrotu(art, frmDodajDoZwrotu.ZwrocIloscDoZwrotu());
                }
            }
        }

        /// <summary>
        /// Przyciksanie anuluj - usunięcie nowego protokołu zwrotu bez zmiany statusu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // Only a protocol created by this form is deleted. An edited protocol is kept with
            // whatever was already written, because each add, edit and delete reaches the database
            // at once.
            if (edycja == false)
            {
                if (!UsunProtokulZwrotu()) MessageBox.Show("Wystapił błąd anulowanie protokołu. Skontkatuj się z Administratorem");
            }
            // Escape also ends up here, because the designer makes btAnuluj the form's
            // CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Przyciksanie zapisz zmiana statusy protokołu, 
        /// albo jeżeli lista pozycji jest pusta usunięcie protokołu i zamknięcie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            // An empty list deletes the protocol but still returns OK. For example, deleting every
            // row of an existing protocol and pressing Save removes that protocol entirely.
            if (clvListaPozycji.Items.Count == 0)
            {
                if (!UsunProtokulZwrotu()) MessageBox.Show("Wystapił błąd anulowanie protokołu. Skontkatuj się z Administratorem");
                this.DialogResult = DialogResult.OK;  
                return;
            }

            // If the status change fails, the form returns Cancel, so the caller can tell the save
            // did not complete.
            if (!ZmienStatusProtokolu())
            {
                MessageBox.Show("Wystapił błąd zapisu protokołu. Skontkatuj się z Administratorem");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Przyciksanie btEdytuj edycja ilość zwrotu  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // Only the first selected row is handled.
            if (clvListaPozycji.SelectedItems.Count == 0) return;
            CLArtykul art = (CLArtykul)(clvListaPozycji.SelectedItems[0].Tag);
            using (FmSzczegolyPrzyjecia frmDodajDoZwrotu = new FmSzczegolyPrzyjecia(art.Art_id, art.Prefiks, art.Indeks, 
                Kontr_id, decimal.Parse(clvListaPozycji.SelectedItems[0].SubItems[((int)KolumnyPozycje.ILOSC)].Text)))
            {
                if (frmDodajDoZwrotu.ShowDialog() != DialogResult.OK) return;
                ZWMagazyn mag = new ZWMagazyn();
                // jeżeli ilość wpisana różna od 0 to edytujemy jeżeli = 0 to usuwamy
                if (frmDodajDoZwrotu.ZwrocIloscDoZwrotu() != 0)
                {
                    mag.EdytujPozycjeZwrotu(clvListaPozycji.SelectedItems[0].Id
                        , frmDodajDoZwrotu.ZwrocIloscDoZwrotu());
                    clvListaPozycji.SelectedItems[0].SubItems[((int)KolumnyPozycje.ILOSC)].Text
                        = frmDodajDoZwrotu.ZwrocIloscDoZwrotu().ToString();
                }
                else
                {
                    mag.UsunPozycjeZwrotu(clvListaPozycji.SelectedItems[0].Id);
                    // The row is removed from the grid only after the database delete. The edit
                    // path above instead updates the cell in place.
                    clvListaPozycji.Items.Remove(clvListaPozycji.SelectedItems[0]);
                }
            }
                
           
        }

        /// <summary>
        /// Usunięcie zaznaczonej pozycji 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvListaPozycji.SelectedItems.Count == 0) return;
            ZWMagazyn mag = new ZWMagazyn();
            // After the delete, the grid is cleared and reloaded from the database rather than
            // having one row removed. The reload also re-reads Kontr_id from the protocol.
            mag.UsunPozycjeZwrotu(clvListaPozycji.SelectedItems[0].Id);
            clvListaPozycji.Items.Clear();
            WczytajPozycjeProtokoluZwrotu();

        }

        private void cleanBarCodeBt_Click(object sender, EventArgs e)
        {
            // Clears the code and refocuses the box for the next scan.
            CleanTextBox(this.barCodeTb, true);
        }

        private void confirmBarCodeBt_Click(object sender, EventArgs e)
        {
            // Code 39 has no lower case, so the code is upper-cased once: the checksum, the prefix
            // strip and the article lookup all see the same text.
            string barCode = this.barCodeTb.Text.ToUpper();
            // A code that fails the checksum is rejected before any prefix is stripped or any
            // lookup is made.
            if (!CLOgolne.PrzeliczSumeKontrolna(barCode))
            {
                MessageBox.Show("Błąd weryfikacji kodu kreskowego");
                CleanTextBox(this.barCodeTb, true);
                return;
            }

            //usuwanie prefixow
            if (barCode.StartsWith("MP"))
                barCode = barCode.Substring(2);
            else if (barCode.StartsWith("PBR"))
                barCode = barCode.Substring(3);

            // The lookups below use the code with its prefix already stripped.
            ZWArtykul zwArt = new ZWArtykul();
            string PrefiksIndeks = zwArt.ZwrocPrefiksIndeksKodKreskowy(barCode);
            
            // A result that is only the separator means neither a prefix nor an index came back,
            // which is treated as not found.
            if (PrefiksIndeks == "|")
            {
                MessageBox.Show("Nie znaleziono artykułu o podanym kodzie kreskowym");
                CleanTextBox(this.barCodeTb, true);
                return;
            }

            string[] artArray = PrefiksIndeks.Split('|');
            // The article id is looked up separately, from the same stripped code.
            int Art_id = zwArt.ZwrocArtId(barCode);
            string prefiks = artArray[0];
            string indeks = artArray[1];

            ZWMagazyn mag = new ZWMagazyn();
            // The quantity that can still be returned is computed for this article and the form's
            // counterparty.
            decimal MozliwaIlosc = mag.ZwrocIloscMozliwaDoZwrotu(Art_id, Kontr_id);

            // Blocks scanning an article the counterparty has nothing left to return (zero or
            // less). Each scan adds a new position with quantity 1 without checking this limit
            // further.
            if (MozliwaIlosc <= 0)
            {
                MessageBox.Show("Brak możliwości zwrotu artykułu");
                CleanTextBox(this.barCodeTb, true);
                return;
            }
            
            //jesli wszystkie warunki spelnione
            CLArtykul Art = new CLArtykul(Art_id);

            //dodawanie artykułu przy użyciu czytnika
            Int32 Pozzwr_id = mag.DodajPozycjeDoZwrotu(Art.Art_id, Zwrot_id, 1);
            // The row layout matches DodajPozycjeDoZwrotu, but the article comes from the
            // CLArtykul constructor. Scanning the same article twice adds two rows.
            ContainerListViewItem clvItem = clvListaPozycji.Items.Add("");
            clvItem.Id = Pozzwr_id;
            clvItem.Tag = Art;
            clvItem.SubItems[((int)KolumnyPozycje.PREFIKS)].Text = Art.Prefiks;
            clvItem.SubItems[((int)KolumnyPozycje.INDEKS)].Text = Art.Indeks;
            clvItem.SubItems[((int)KolumnyPozycje.NAZWA)].Text = Art.Nazwa;
            clvItem.SubItems[((int)KolumnyPozycje.ILOSC)].Text = "1";
            
            
            // The box is cleared only on success here. Every error path above clears it as well.
            CleanTextBox(this.barCodeTb, true);

        }
        #endregion

        /// <summary>
        /// Empties the box and, when asked, focuses it. Every call in this form passes true.
        /// </summary>
        private void CleanTextBox(System.Windows.Forms.TextBox textBox, Boolean ifFocus= false)
        {
            textBox.Text = String.Empty;
            if (ifFocus)
            {
                textBox.Focus();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control.
        /// The handlers are called with null sender and args, and neither of them reads those
        /// values.
        /// </summary>
        private void FmRejestracjaPrzyjec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btArtykul_Click(null, null);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter confirms a code only while the panel is shown and the code box has focus,
                // so a code can be entered by ending it with Enter. Everywhere else, Enter is left
                // to the focused control.
                if (barCodePanel.Visible && barCodeTb.Focused)
                {
                    confirmBarCodeBt_Click(null, null);
                    e.Handled = true;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Shows or hides the barcode panel each time the button is clicked.
            this.barCodePanel.Visible = !this.barCodePanel.Visible;
        }

        private void FmRejestracjaPrzyjec_Load(object sender, EventArgs e)
        {
            // The panel starts hidden, although the designer leaves it visible.
            this.barCodePanel.Visible = false;
        }
    }
}
