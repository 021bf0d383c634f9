/*
 * Shows the positions of one issue document, lets the user enter a corrected quantity to issue for
 * chosen positions, and saves those corrections. The constructor loads the rows into the list; the
 * toolbar button or a double-click records one correction per position in a dictionary; Zapisz
 * sends the collected corrections and closes the dialog.
 */
namespace SelroTro.ObslugaMagazynu
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using SelroTro.Zwrotnica;
    using SelroTro.ObiektyDanych;
    using SelroTro.Komponenty.TreeList;

	public partial class FmSzczegolyDokumentu : Form
	{

        /// <summary>
        /// Corrected quantities to issue, keyed by position id; a later edit of the same position
        /// replaces the earlier one.
        /// </summary>
        private Dictionary<int, decimal> pozycjeKoryg;
        private int Wydanie_id; 

		public FmSzczegolyDokumentu(int wydanie_id)
		{
			this.InitializeComponent();
            this.Wydanie_id = wydanie_id;
            // Must follow InitializeComponent, because it fills clvPozycje, which that call
            // creates.
            this.WczytajDane();
            this.pozycjeKoryg = new Dictionary<int, decimal>();
		}

        private void WczytajDane()
        {
            ZWMagazyn zw = new ZWMagazyn();
            DataTable tabela = zw.ZwrocPozycjeDoWydania(Wydanie_id).Tables[0];
            clvPozycje.BeginUpdate();
            clvPozycje.Items.Clear();
            foreach (DataRow row in tabela.Rows)
	        {
		        // Each DataRow is kept in Tag so the edit dialog can read prefix, index and
		        // quantity later; the fifth column stays empty until a correction is entered.
		        ContainerListViewItem item = clvPozycje.Items.Add("");
                item.Id = int.Parse(row["poz_id"].ToString());
                item.Tag = row;
                item.SubItems[0].Text = row["prefiks"].ToString();
                item.SubItems[1].Text = row["indeks"].ToString();
                item.SubItems[2].Text = row["nazwa"].ToString();
                item.SubItems[3].Text = row["ilosc"].ToString();
	        }
            clvPozycje.EndUpdate();
        }

        private void btBrak_Click(object sender, EventArgs e)
        {
            if (clvPozycje.SelectedItems.Count == 0)
            {
                return;
            }
            int poz_id = clvPozycje.SelectedItems[0].Id;
            DataRow row = (DataRow)clvPozycje.SelectedItems[0].Tag;
            decimal _nowaIlosc;
            // The dialog starts from the document quantity; cancelling it leaves the corrections
            // unchanged.
            using (FmEdytujIlosc fm = new FmEdytujIlosc(row["prefiks"].ToString(), row["indeks"].ToString(), decimal.Parse(row["ilosc"].ToString())))
            {
                if (fm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _nowaIlosc = fm.ZwrocIloscDoWydania();
            }
            if (!pozycjeKoryg.ContainsKey(poz_id))
            {
                pozycjeKoryg.Add(poz_id, 0);
            }
            pozycjeKoryg[poz_id] = _nowaIlosc;
            clvPozycje.SelectedItems[0].SubItems[4].Text = _nowaIlosc.ToString();
            // Red marks the rows that will be sent on save.
            clvPozycje.SelectedItems[0].SubItems[4].ForeColor = Color.Red;
            
        }

		private void btZapisz_Click(object sender, EventArgs e)
		{
            // With no corrections nothing is written and the dialog ends as cancelled.
            if (pozycjeKoryg.Count == 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            ZWMagazyn zw = new ZWMagazyn();
            zw.ZapiszBrakiWydania(this.ZwrocListePozycji(), this.Wydanie_id, CLUzytkownik.Uzytkownik.Uzyt_id);
            DialogResult = DialogResult.OK;
		}

        private string[] ZwrocListePozycji()
        {
            List<string> lista = new List<string>();
            foreach (KeyValuePair<int, decimal> pair in pozycjeKoryg)
            {
                // Each entry is position id and quantity joined by a pipe, e.g. position 17
                // corrected to 3 gives "17|3".
                lista.Add(pair.Key.ToString() + "|" + pair.Value.ToString());
            }
            return lista.ToArray();
        }

		private void btAnuluj_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

        private void clvPozycje_DoubleClick(object sender, EventArgs e)
        {
            if (clvPozycje.SelectedItems.Count == 0)
            {
                return;
            }
            this.btBrak_Click(null, null);
        }
	}
}
