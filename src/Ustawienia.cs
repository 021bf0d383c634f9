/*
 * Keeps two "T"/"N" settings in an XML file named by a relative path, so the file lives in the
 * process's current directory. Writing serializes an instance with XmlSerializer, reloads the text
 * into an XmlDocument and saves it indented. Reading uses LINQ to XML and falls back to "N" and
 * "T" when the file is missing or cannot be read.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using SelroTro.ModulBazowy;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using SelroTro.Artykuly;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.ObslugaMagazynu
{
    /// <summary>
    /// PobierzUstawienia looks for elements named Ustawienia, so the written element name must stay
    /// the same.
    /// </summary>
    [XmlType(TypeName = "Ustawienia")]
    public class Ustawienia
    {
        private const string nazwaPliku = "UstawieniaObslugaMagazynu.xml";
        [XmlElement("drukujAutomatycznie")]
        public string DrukujAutomatycznie { get; set; }
        [XmlElement("AutoStepy")]
        public string AutoStepy { get; set; }

        public Ustawienia(string drukujAutomatycznie, string autoStepy)
        {
            DrukujAutomatycznie = drukujAutomatycznie;
            AutoStepy = autoStepy;
        }

        /// <summary>
        /// The parameterless constructor is needed by XmlSerializer and by the object initializer
        /// in PobierzUstawienia.
        /// </summary>
        public Ustawienia()
        {
        }

        /// <summary>
        /// Metoda do zapisywania ustawień dodatkowych
        /// </summary>
        /// <param name="drukujAutomatycznie">Wartość drukuj automatycznie drukuj = "T" lub "N"</param>
        /// <param name="AutoStepy">Wartość automatycznych kroków "T" lub "N"</param>
        public static void ZpiszUstawienia(string drukujAutomatycznie, string AutoStepy)
        {
            Ustawienia Ustawienia = new Ustawienia(drukujAutomatycznie, AutoStepy);

            XmlSerializer serializer = new XmlSerializer(typeof(Ustawienia));

            XmlWriterSettings settings = new XmlWriterSettings();
            // Newlines inside values are written as character entities.
            settings.NewLineHandling = NewLineHandling.Entitize;

            using (StringWriter stringWrite = new StringWriter())
            {
                using (XmlWriter xmlWrite = XmlWriter.Create(stringWrite, settings))
                {
                    serializer.Serialize(xmlWrite, Ustawienia);
                }

                //Zapis ustawien do pliku XML
                XmlDocument xml = new XmlDocument();
                // The serialized text is loaded into an XmlDocument only so that it can be saved
                // with indented formatting.
                xml.LoadXml(stringWrite.ToString());

                using (var xtw = new XmlTextWriter(nazwaPliku, null))
                {
                    xtw.Formatting = Formatting.Indented;
                    xml.Save(xtw);
                }
            }
        }

        /// <summary>
        /// Metoda do pobierania ustawień z pliku
        /// </summary>
        /// <returns>Ustawienia odczytane z pliku lub domyślne</returns>
        public static Ustawienia PobierzUstawienia()
        {
            Ustawienia Ustawienia = null;

            //gdy istnieje plik xml z konfiguracją to pobierz dane
            if (System.IO.File.Exists(nazwaPliku))
            {
                try
                {
                    // First() throws when no Ustawienia element exists. The catch turns that, or
                    // any load error, into the defaults. A single missing element gets only its
                    // own default: "N" for printing, "T" for the other setting.
                    Ustawienia = (from c in XDocument.Load(nazwaPliku).Descendants("Ustawienia")
                                  select new Ustawienia
                                  {
                                      DrukujAutomatycznie = (string)c.Element("drukujAutomatycznie") == null ? "N" : (string)c.Element("drukujAutomatycznie"),
                                      AutoStepy = (string)c.Element("AutoStepy") == null ? "T" : (string)c.Element("AutoStepy")
                                  }).First();
                }
                catch
                {
                    Ustawienia = new Ustawienia("N", "T");
                }
            }
            else
            {
                Ustawienia = new Ustawienia("N", "T");
            }

            return Ustawienia;
        }
    }
}
