namespace SelroTro.Ogolne
{
    /// <summary>
    /// Wspólne wartości i obliczenia programu
    /// </summary>
    public static class CLOgolne
    {
        /// <summary>
        /// Znaki kodu Code 39 w kolejności ich wartości przy liczeniu sumy kontrolnej
        /// </summary>
        private const string ZnakiCode39 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        public const string WalutaDomyslna = "PLN";

        /// <summary>
        /// Sprawdzenie znaku kontrolnego Code 39 (modulo 43): ostatni znak kodu musi być sumą
        /// wartości znaków przed nim modulo 43
        /// </summary>
        /// <param name="kod">Kod kreskowy wielkimi literami razem ze znakiem kontrolnym</param>
        /// <returns>false dla złego znaku kontrolnego, pustego kodu lub znaku spoza Code 39</returns>
        public static bool PrzeliczSumeKontrolna(string kod)
        {
            if (string.IsNullOrEmpty(kod)) return false;
            int suma = 0;
            foreach (char znak in kod.Substring(0, kod.Length - 1))
            {
                int wartosc = ZnakiCode39.IndexOf(znak);
                if (wartosc < 0) return false;
                suma += wartosc;
            }
            return ZnakiCode39.IndexOf(kod[kod.Length - 1]) == suma % 43;
        }
    }
}
