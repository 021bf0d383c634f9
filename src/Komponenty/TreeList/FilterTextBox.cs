using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Pole tekstowe filtra listy; ToolTipEraseText to podpowiedź przy czyszczeniu filtra.
    /// </summary>
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }
}
