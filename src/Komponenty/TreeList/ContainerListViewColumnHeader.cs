/*
 * Maps a ContentAlignment, which has vertical and horizontal parts, onto the horizontal-only
 * TextAlign of a ListView column.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Kolumna ContainerListView; ContentAlign wyrównuje tekst kolumny do lewej, środka lub prawej.
    /// </summary>
    public class ContainerListViewColumnHeader : ColumnHeader
    {
        private ContentAlignment contentAlign = ContentAlignment.MiddleLeft;

        public object CustomSortTag { get; set; }

        public ContentAlignment ContentAlign
        {
            get { return contentAlign; }
            set
            {
                contentAlign = value;
                // Each alignment is one bit flag, so this mask picks Center for any row, e.g.
                // BottomCenter; values neither center nor right fall to Left.
                if ((value & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                    TextAlign = HorizontalAlignment.Center;
                else if ((value & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                    TextAlign = HorizontalAlignment.Right;
                else
                    TextAlign = HorizontalAlignment.Left;
            }
        }
    }
}
