/*
 * Wraps a WinForms ListView in a UserControl and exposes column and row collections plus a
 * GridLines setting. The inner ListView is created once in the constructor, and both collections
 * hold that same instance, so adding through them changes the visible list directly. Rows are
 * ContainerListViewItem objects, and SelectedItems casts the ListView's selection back to that
 * type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Rodzaj linii siatki rysowanych w ContainerListView
    /// </summary>
    public enum GridLines
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    /// <summary>
    /// Lista z kolumnami: kontrolka zawierająca ListView w widoku szczegółów, z wierszami
    /// ContainerListViewItem (po jednym podelemencie na kolumnę) i pojedynczym zaznaczeniem całego wiersza.
    /// </summary>
    public class ContainerListView : UserControl
    {
        /// <summary>
        /// The single inner list, shared with Columns and Items.
        /// </summary>
        private readonly ListView lista;
        /// <summary>
        /// Keeps the chosen value, because the inner ListView stores only on or off.
        /// </summary>
        private GridLines gridLines;

        public ContainerListView()
        {
            lista = new ListView();
            lista.Dock = DockStyle.Fill;
            lista.View = View.Details;
            lista.FullRowSelect = true;
            // At most one row can be selected, so callers can read SelectedItems[0] after checking
            // Count.
            lista.MultiSelect = false;
            // Keeps the selected row highlighted after focus leaves the list.
            lista.HideSelection = false;
            // The inner list fills the control and receives the clicks, so its double-click is
            // raised again as this control's DoubleClick; without it, handlers attached to the
            // control would never fire.
            lista.DoubleClick += (sender, e) => OnDoubleClick(e);
            Controls.Add(lista);
            // Created after lista, because both collections take that instance.
            Columns = new KolekcjaKolumn(lista);
            Items = new KolekcjaPozycji(lista);
        }

        public KolekcjaKolumn Columns { get; private set; }
        public KolekcjaPozycji Items { get; private set; }

        /// <summary>
        /// Zaznaczone wiersze listy
        /// </summary>
        public IList<ContainerListViewItem> SelectedItems
        {
            // Builds a new list on every read, so changing it does not change the selection. Rows
            // enter only through KolekcjaPozycji.Add, which creates ContainerListViewItem, so the
            // cast holds for them.
            get { return lista.SelectedItems.Cast<ContainerListViewItem>().ToList(); }
        }

        public Color BackColorAlternating { get; set; }
        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public FilterTextBox FilterTextBox { get; set; }
        public Color GridLineColor { get; set; }
        public bool InactiveColors { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        /// <summary>
        /// Linie siatki; ListView rysuje je zawsze w obu kierunkach, więc każdy rodzaj poza None je włącza
        /// </summary>
        public GridLines GridLines
        {
            get { return gridLines; }
            set { gridLines = value; lista.GridLines = value != GridLines.None; }
        }

        /// <summary>
        /// Pair with EndUpdate; between the two calls the list does not redraw while rows are
        /// added.
        /// </summary>
        public void BeginUpdate()
        {
            lista.BeginUpdate();
        }

        public void EndUpdate()
        {
            lista.EndUpdate();
        }

        /// <summary>
        /// Kolumny listy
        /// </summary>
        public class KolekcjaKolumn
        {
            private readonly ListView lista;

            internal KolekcjaKolumn(ListView lista)
            {
                this.lista = lista;
            }

            public ContainerListViewColumnHeader Add(string text, int width, ContentAlignment contentAlign)
            {
                ContainerListViewColumnHeader kolumna = new ContainerListViewColumnHeader();
                kolumna.Text = text;
                kolumna.Width = width;
                kolumna.ContentAlign = contentAlign;
                // The header is returned so the caller can adjust it further.
                lista.Columns.Add(kolumna);
                return kolumna;
            }

            public void AddRange(ContainerListViewColumnHeader[] kolumny)
            {
                lista.Columns.AddRange(kolumny);
            }
        }

        /// <summary>
        /// Wiersze listy
        /// </summary>
        public class KolekcjaPozycji
        {
            private readonly ListView lista;

            internal KolekcjaPozycji(ListView lista)
            {
                this.lista = lista;
            }

            public int Count
            {
                get { return lista.Items.Count; }
            }

            /// <summary>
            /// Dodaje wiersz z tekstem w pierwszej kolumnie i pustymi podelementami w pozostałych
            /// </summary>
            public ContainerListViewItem Add(string text)
            {
                ContainerListViewItem pozycja = new ContainerListViewItem(text);
                // Starts at 1 because the row's own text fills the first column; with 3 columns it
                // adds 2 empty subitems. Columns added later get no subitem on rows that already
                // exist.
                for (int i = 1; i < lista.Columns.Count; i++)
                {
                    pozycja.SubItems.Add("");
                }
                lista.Items.Add(pozycja);
                return pozycja;
            }

            public void Remove(ContainerListViewItem pozycja)
            {
                lista.Items.Remove(pozycja);
            }

            public void Clear()
            {
                // Removes rows only; columns stay.
                lista.Items.Clear();
            }
        }
    }
}
