using System;
using System.Data;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Warstwa danych artykułów
    /// </summary>
    public class ZWArtykul : ZWBaza
    {
        /// <summary>
        /// Artykuły (art_id, prefiks, indeks, nazwa)
        /// </summary>
        /// <param name="art_id">Id artykułu; 0 - wszystkie</param>
        public DataTable ZwrocArtykuly(int art_id)
        {
            return Pobierz("SELECT art_id, prefiks, indeks, nazwa FROM artykul WHERE ? = 0 OR art_id = ? ORDER BY prefiks, indeks",
                art_id, art_id);
        }

        /// <summary>
        /// Prefiks i indeks artykułu o podanym kodzie kreskowym
        /// </summary>
        /// <returns>"prefiks|indeks" albo "|", gdy żaden artykuł nie ma tego kodu</returns>
        public string ZwrocPrefiksIndeksKodKreskowy(string kod)
        {
            return (PobierzWartosc("SELECT prefiks || '|' || indeks FROM artykul WHERE kod_kreskowy = ?", kod) ?? "|").ToString();
        }

        /// <returns>art_id artykułu o podanym kodzie kreskowym albo 0</returns>
        public int ZwrocArtId(string kod)
        {
            return Convert.ToInt32(PobierzWartosc("SELECT art_id FROM artykul WHERE kod_kreskowy = ?", kod));
        }
    }
}
