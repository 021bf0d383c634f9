using System.Collections.Generic;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Moduły programu
    /// </summary>
    public static class CLModuly
    {
        /// <summary>
        /// Nazwy wyświetlane modułów według ich nazw
        /// </summary>
        public static readonly Dictionary<string, string> ListaModulow = new Dictionary<string, string>
        {
            { "Artykuly", "Artykuły" },
            { "ObslugaMagazynu", "Obsługa magazynu" }
        };
    }
}
