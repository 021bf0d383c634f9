/*
 * Checks that settings written by Ustawienia are read back, and that settings which are missing or
 * unreadable fall back to their defaults. The file is written by relative name, so it lands in the
 * new, empty folder that TestBazy makes for each test.
 */
using System.IO;
using Xunit;

namespace SelroTro.ObslugaMagazynu.Tests
{
    public class UstawieniaTests : TestBazy
    {
        [Fact]
        public void ZapisaneUstawieniaSaOdczytywane()
        {
            Ustawienia.ZpiszUstawienia("T", "N");

            Ustawienia ustawienia = Ustawienia.PobierzUstawienia();
            Assert.Equal("T", ustawienia.DrukujAutomatycznie);
            Assert.Equal("N", ustawienia.AutoStepy);
        }

        /// <summary>
        /// Brak pliku, brak elementu i plik nieczytelny dają wartości domyślne ("N", "T")
        /// </summary>
        [Theory]
        [InlineData(null, "N")]
        [InlineData("<Ustawienia><drukujAutomatycznie>T</drukujAutomatycznie></Ustawienia>", "T")]
        [InlineData("<Ustawienia><AutoStepy>", "N")]
        public void BrakujaceUstawieniaMajaWartosciDomyslne(string plik, string drukujAutomatycznie)
        {
            // With null no file is written. The last case is XML that breaks off inside an
            // element.
            if (plik != null) File.WriteAllText("UstawieniaObslugaMagazynu.xml", plik);

            Ustawienia ustawienia = Ustawienia.PobierzUstawienia();
            Assert.Equal(drukujAutomatycznie, ustawienia.DrukujAutomatycznie);
            Assert.Equal("T", ustawienia.AutoStepy);
        }
    }
}
