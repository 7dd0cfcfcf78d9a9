/*
 * Builds one ARPs record and writes what Serialize returns to standard output.
 */
using System;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Example
{
    /// <summary>
    /// Builds one ARPs record and prints its JSON.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // The base and supplementary info carry the same CARI_KOD; SubelerdeOrtak is set to
            // true.
            var arp = new ARPs
            {
                CariTemelBilgi = new ARPsPrimInfo { CARI_KOD = "120.01.001", CARI_IL = "İSTANBUL", ISLETME_KODU = 1, Sube_Kodu = 0 },
                CariEkBilgi = new ARPsSuppInfo { CARI_KOD = "120.01.001", KayitTarihi = new DateTime(2021, 3, 5) },
                SubelerdeOrtak = true
            };
            Console.WriteLine(arp.Serialize());
        }
    }
}
