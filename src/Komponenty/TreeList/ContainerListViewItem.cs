using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Wiersz ContainerListView; Id przechowuje identyfikator rekordu z bazy.
    /// Podelementy mają własne kolory, więc ForeColor pojedynczej kolumny jest widoczny.
    /// </summary>
    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string text) : base(text)
        {
            UseItemStyleForSubItems = false;
        }

        public int Id { get; set; }
    }
}
