using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Wspólny dostęp do bazy dla klas warstwy danych: każde wywołanie otwiera połączenie
    /// z connection string "Baza", a wartości trafiają do zapytania jako parametry w kolejności znaków "?".
    /// </summary>
    public abstract class ZWBaza
    {
        private static SqliteCommand Polecenie(SqliteConnection polaczenie, string sql, object[] wartosci)
        {
            SqliteCommand cmd = new SqliteCommand(sql, polaczenie);
            foreach (object wartosc in wartosci)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = wartosc });
            }
            return cmd;
        }

        private static SqliteConnection Polacz()
        {
            SqliteConnection polaczenie = new SqliteConnection(ConfigurationManager.ConnectionStrings["Baza"].ConnectionString);
            polaczenie.Open();
            return polaczenie;
        }

        /// <summary>
        /// Wynik zapytania jako tabela
        /// </summary>
        protected DataTable Pobierz(string sql, params object[] wartosci)
        {
            using (SqliteConnection polaczenie = Polacz())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Polecenie(polaczenie, sql, wartosci)))
            {
                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                return tabela;
            }
        }

        /// <summary>
        /// Pierwsza wartość wyniku zapytania (null, gdy brak wierszy)
        /// </summary>
        protected object PobierzWartosc(string sql, params object[] wartosci)
        {
            using (SqliteConnection polaczenie = Polacz())
            {
                return Polecenie(polaczenie, sql, wartosci).ExecuteScalar();
            }
        }

        /// <summary>
        /// Wykonanie polecenia; zwraca liczbę zmienionych wierszy
        /// </summary>
        protected int Wykonaj(string sql, params object[] wartosci)
        {
            using (SqliteConnection polaczenie = Polacz())
            {
                return Polecenie(polaczenie, sql, wartosci).ExecuteNonQuery();
            }
        }
    }
}
