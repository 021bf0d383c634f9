using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Artykuł wczytany z bazy
    /// </summary>
    public class CLArtykul
    {
        public CLArtykul(int art_id)
        {
            DataRow dr = new ZWArtykul().ZwrocArtykuly(art_id).Rows[0];
            Art_id = art_id;
            Prefiks = dr["prefiks"].ToString();
            Indeks = dr["indeks"].ToString();
            Nazwa = dr["nazwa"].ToString();
        }

        public int Art_id { get; private set; }
        public string Prefiks { get; private set; }
        public string Indeks { get; private set; }
        public string Nazwa { get; private set; }

        /// <summary>
        /// Artykuł dla kontrahenta w podanej walucie; ten moduł korzysta tylko z danych artykułu,
        /// które nie zależą od kontrahenta ani waluty
        /// </summary>
        public static CLArtykul ZwrocArtykul(int art_id, int kontr_id, string waluta, bool zCena, int ilosc)
        {
            return new CLArtykul(art_id);
        }
    }
}
