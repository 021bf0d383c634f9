using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.ObslugaMagazynu.Tests
{
    public class RegulyTests : TestBazy
    {
        /// <summary>
        /// Znak kontrolny Code 39 modulo 43: poprawny, zły, pusty kod, znak spoza Code 39
        /// </summary>
        [Theory]
        [InlineData("59012345T", true)]
        [InlineData("MP590678905", true)]
        [InlineData("59012345A", false)]
        [InlineData("", false)]
        [InlineData("AB*X", false)]
        public void SumaKontrolnaCode39(string kod, bool poprawny)
        {
            Assert.Equal(poprawny, CLOgolne.PrzeliczSumeKontrolna(kod));
        }

        /// <summary>
        /// Do zwrotu zostaje ilość wydana (po korekcie braków, gdy ją zapisano) mniej ilość
        /// z protokołów zwrotu kontrahenta; inny kontrahent nic nie może zwrócić
        /// </summary>
        [Fact]
        public void IloscMozliwaDoZwrotu()
        {
            ZWMagazyn mag = new ZWMagazyn();
            mag.DodajPozycjeDoZwrotu(1, mag.UtworzProtokulZwrotu(10, 1), 3);
            Assert.Equal(7, mag.ZwrocIloscMozliwaDoZwrotu(1, 10));

            Wykonaj("UPDATE wydanie_poz SET ilosc_do_wydania = 8 WHERE poz_id = 1");
            Assert.Equal(5, mag.ZwrocIloscMozliwaDoZwrotu(1, 10));
            Assert.Equal(0, mag.ZwrocIloscMozliwaDoZwrotu(1, 11));
        }
    }
}
