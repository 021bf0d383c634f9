using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SelroTro.ObiektyDanych;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.ObslugaMagazynu.Tests
{
    /// <summary>
    /// Każdy test pracuje w nowym katalogu roboczym z nową bazą Magazyn.db ze schematu Baza.sql
    /// (connection string "Baza" z App.config programu) i z danymi przykładowymi:
    /// kontrahentowi 10 wydano 10 szt. artykułu 1 i 4 szt. artykułu 2, a jego zrealizowany
    /// protokół zwrotu 1 zawiera 1 szt. artykułu 3, którego nie wydano (do zwrotu zostaje -1).
    /// </summary>
    public abstract class TestBazy : IDisposable
    {
        private const string Dane =
            "INSERT INTO artykul VALUES (1, 'SR', 'M8-40', 'Śruba M8x40', '59012345T'), (2, 'NAK', 'M8', 'Nakrętka M8', '590678905'), " +
            "(3, 'PODK', 'M8', 'Podkładka M8', '59055555$');" +
            "INSERT INTO wydanie VALUES (1, 10);" +
            "INSERT INTO wydanie_poz (poz_id, wydanie_id, art_id, ilosc) VALUES (1, 1, 1, 10), (2, 1, 2, 4);" +
            "INSERT INTO zwrot VALUES (1, 10, 1, 1);" +
            "INSERT INTO zwrot_poz VALUES (1, 1, 3, 1);";

        private readonly string katalogPoczatkowy = Environment.CurrentDirectory;
        private readonly string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private Timer timer;

        protected TestBazy()
        {
            Directory.CreateDirectory(katalog);
            Environment.CurrentDirectory = katalog;
            Wykonaj(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Baza.sql")) + Dane);
            CLUzytkownik.Uzytkownik = new CLUzytkownik { Uzyt_id = 1 };
        }

        public void Dispose()
        {
            if (timer != null) timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = katalogPoczatkowy;
            Directory.Delete(katalog, true);
        }

        protected static object Wykonaj(string sql)
        {
            using (SqliteConnection polaczenie = new SqliteConnection("Data Source=Magazyn.db"))
            {
                polaczenie.Open();
                return new SqliteCommand(sql, polaczenie).ExecuteScalar();
            }
        }

        /// <summary>
        /// Prywatne pole formularza (kontrolka z pliku Designer)
        /// </summary>
        protected static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        /// <summary>
        /// Lista ListView wewnątrz ContainerListView
        /// </summary>
        protected static ListView Lista(Control clv)
        {
            return (ListView)clv.Controls[0];
        }

        protected static void PodwojneKlikniecie(Control kontrolka)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kontrolka, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Odpowiedź okna ilości (FmSzczegolyPrzyjecia, FmEdytujIlosc): ilość i OK
        /// </summary>
        protected static Action<Form> UstawIlosc(decimal ilosc)
        {
            return okno =>
            {
                Pole<NumericUpDown>(okno, "nudIlosc").Value = ilosc;
                Pole<Button>(okno, "btOK").PerformClick();
            };
        }

        /// <summary>
        /// Tekst okna MessageBox (pole okna komunikatu w Mono)
        /// </summary>
        protected static string Komunikat(Form f)
        {
            return Pole<string>(f, "msgbox_text");
        }

        /// <summary>
        /// Odpowiada po kolei na okna modalne, które otworzy testowany kod: każda odpowiedź
        /// dostaje okno modalne na wierzchu, inne niż to, na które odpowiedziano ostatnio
        /// </summary>
        protected void Odpowiadaj(params Action<Form>[] odpowiedzi)
        {
            Queue<Action<Form>> kolejka = new Queue<Action<Form>>(odpowiedzi);
            Form ostatnie = null;
            Timer timer = this.timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (okno == null || okno == ostatnie) return;
                ostatnie = okno;
                if (kolejka.Count == 1) timer.Stop();
                // Odpowiedź idzie przez kolejkę komunikatów, bo może otworzyć następne okno
                // modalne, na które timer musi jeszcze odpowiedzieć.
                okno.BeginInvoke(kolejka.Dequeue(), okno);
            };
            timer.Start();
        }
    }
}
