// Logowanie użytkownika jest tu zastępcze (stand-in): nie ma okna logowania ani weryfikacji,
// zalogowanym użytkownikiem jest ten, którego id podaje ustawienie Uzyt_id w App.config.
using System;
using System.Configuration;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace SelroTro.ObslugaMagazynu
{
    /// <summary>
    /// Start modułu: "zwrot kontr_id [zwrot_id]" - rejestracja przyjęcia zwrotu,
    /// "wydanie wydanie_id" - braki na dokumencie wydania
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            CLUzytkownik.Uzytkownik = new CLUzytkownik { Uzyt_id = int.Parse(ConfigurationManager.AppSettings["Uzyt_id"]) };
            Application.EnableVisualStyles();
            Form fm = args[0] == "wydanie"
                ? (Form)new FmSzczegolyDokumentu(int.Parse(args[1]))
                : new FmRejestracjaPrzyjec(int.Parse(args[1]), args.Length > 2 ? int.Parse(args[2]) : 0);
            fm.ShowDialog();
        }
    }
}
