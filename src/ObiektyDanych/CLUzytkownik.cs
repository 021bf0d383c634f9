namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Użytkownik programu
    /// </summary>
    public class CLUzytkownik
    {
        /// <summary>
        /// Zalogowany użytkownik
        /// </summary>
        public static CLUzytkownik Uzytkownik { get; set; }

        public int Uzyt_id { get; set; }
    }
}
