using System;
using System.Data;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Warstwa danych magazynu: protokoły zwrotu i ich pozycje oraz braki na dokumentach wydania
    /// </summary>
    public class ZWMagazyn : ZWBaza
    {
        /// <summary>
        /// Nagłówek protokołu zwrotu
        /// </summary>
        /// <param name="status">Status protokołu; -1 - dowolny</param>
        public DataTable ZwrocSzczegolyProtokoluZwrotu(int zwrot_id, int status)
        {
            return Pobierz("SELECT zwrot_id, kontr_id, uzyt_id, status FROM zwrot WHERE zwrot_id = ? AND (? = -1 OR status = ?)",
                zwrot_id, status, status);
        }

        /// <summary>
        /// Pozycje protokołu zwrotu z danymi artykułów
        /// </summary>
        public DataTable ZwrocPozycjieProtokoluZwrotu(int zwrot_id)
        {
            return Pobierz("SELECT p.pozzwr_id, p.art_id, a.prefiks, a.indeks, a.nazwa, p.ilosc FROM zwrot_poz p " +
                "JOIN artykul a ON a.art_id = p.art_id WHERE p.zwrot_id = ? ORDER BY p.pozzwr_id", zwrot_id);
        }

        /// <summary>
        /// Nowy protokół zwrotu ze statusem 0
        /// </summary>
        /// <returns>zwrot_id nowego protokołu</returns>
        public int UtworzProtokulZwrotu(int kontr_id, int uzyt_id)
        {
            return Convert.ToInt32(PobierzWartosc("INSERT INTO zwrot (kontr_id, uzyt_id, status) VALUES (?, ?, 0) RETURNING zwrot_id",
                kontr_id, uzyt_id));
        }

        /// <summary>
        /// Dodanie pozycji do protokołu zwrotu
        /// </summary>
        /// <returns>pozzwr_id nowej pozycji</returns>
        public int DodajPozycjeDoZwrotu(int art_id, int zwrot_id, decimal ilosc)
        {
            return Convert.ToInt32(PobierzWartosc("INSERT INTO zwrot_poz (zwrot_id, art_id, ilosc) VALUES (?, ?, ?) RETURNING pozzwr_id",
                zwrot_id, art_id, ilosc));
        }

        public void EdytujPozycjeZwrotu(int pozzwr_id, decimal ilosc)
        {
            Wykonaj("UPDATE zwrot_poz SET ilosc = ? WHERE pozzwr_id = ?", ilosc, pozzwr_id);
        }

        public void UsunPozycjeZwrotu(int pozzwr_id)
        {
            Wykonaj("DELETE FROM zwrot_poz WHERE pozzwr_id = ?", pozzwr_id);
        }

        /// <returns>true, gdy protokół został zmieniony</returns>
        public bool UstawStatusProtokoluZwrotu(int status, int zwrot_id)
        {
            return Wykonaj("UPDATE zwrot SET status = ? WHERE zwrot_id = ?", status, zwrot_id) > 0;
        }

        /// <summary>
        /// Usunięcie protokołu zwrotu razem z jego pozycjami
        /// </summary>
        /// <returns>true, gdy protokół został usunięty</returns>
        public bool UsunProtokulZwrotu(int zwrot_id)
        {
            Wykonaj("DELETE FROM zwrot_poz WHERE zwrot_id = ?", zwrot_id);
            return Wykonaj("DELETE FROM zwrot WHERE zwrot_id = ?", zwrot_id) > 0;
        }

        /// <summary>
        /// Ilość artykułu wydana kontrahentowi (po korekcie braków, gdy ją zapisano)
        /// pomniejszona o ilość w jego protokołach zwrotu
        /// </summary>
        public decimal ZwrocIloscMozliwaDoZwrotu(int art_id, int kontr_id)
        {
            return Convert.ToDecimal(PobierzWartosc(
                "SELECT (SELECT TOTAL(COALESCE(p.ilosc_do_wydania, p.ilosc)) FROM wydanie_poz p JOIN wydanie w ON w.wydanie_id = p.wydanie_id " +
                "WHERE p.art_id = ? AND w.kontr_id = ?) - (SELECT TOTAL(p.ilosc) FROM zwrot_poz p JOIN zwrot z ON z.zwrot_id = p.zwrot_id " +
                "WHERE p.art_id = ? AND z.kontr_id = ?)", art_id, kontr_id, art_id, kontr_id));
        }

        /// <summary>
        /// Pozycje dokumentu wydania z danymi artykułów
        /// </summary>
        public DataSet ZwrocPozycjeDoWydania(int wydanie_id)
        {
            DataSet dane = new DataSet();
            dane.Tables.Add(Pobierz("SELECT p.poz_id, a.prefiks, a.indeks, a.nazwa, p.ilosc FROM wydanie_poz p " +
                "JOIN artykul a ON a.art_id = p.art_id WHERE p.wydanie_id = ? ORDER BY p.poz_id", wydanie_id));
            return dane;
        }

        /// <summary>
        /// Zapis braków: ilość do wydania i użytkownik dla każdej pozycji
        /// </summary>
        /// <param name="pozycje">Wpisy "poz_id|ilość", ilość zapisana w bieżącej kulturze</param>
        public void ZapiszBrakiWydania(string[] pozycje, int wydanie_id, int uzyt_id)
        {
            foreach (string pozycja in pozycje)
            {
                string[] pola = pozycja.Split('|');
                Wykonaj("UPDATE wydanie_poz SET ilosc_do_wydania = ?, uzyt_id = ? WHERE poz_id = ? AND wydanie_id = ?",
                    decimal.Parse(pola[1]), uzyt_id, int.Parse(pola[0]), wydanie_id);
            }
        }
    }
}
