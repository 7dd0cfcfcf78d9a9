/*
 * Holds one flat JSON payload of scalar values, and Newtonsoft maps each property to a key of the
 * same name. Every property is marked to be left out when null, so a sender sets only the values
 * it means to send and the rest never reach the JSON. Numbers and dates are nullable for the same
 * reason: an unset int? is omitted, whereas a plain int would always be written as 0. On reading,
 * a key absent from the JSON leaves its property null, so null means the value was not supplied.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ARPsPrimInfo
    {
        /// <summary>
        /// Meta and Name also appear on the wrapping object and on the supplementary part. Each
        /// copy is serialized separately, and nothing here keeps them equal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// No PropertyName is given, so the JSON key comes from the property name with its casing
        /// as written, and renaming Sube_Kodu changes the key the receiver sees.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ISLETME_KODU
        {
            get;
            set;
        }

        /// <summary>
        /// CARI_KOD also appears on the supplementary part. The two are independent properties, so
        /// a caller that needs the value in both places must set each one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_IL
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ULKE_KODU
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ISIM
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TIP
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Grup_Kodu
        {
            get;
            set;
        }

        /// <summary>
        /// RAPOR_KODU1 to RAPOR_KODU5 mix casing, as Rapor_Kodu2 shows. Because the key follows the
        /// name, aligning the casing would change the JSON key for that one property.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU1
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU3
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU4
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU5
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ADRES
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ILCE
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VERGI_DAIRESI
        {
            get;
            set;
        }
        /// <summary>
        /// VERGI_NUMARASI and POSTAKODU are strings, so a value like 01234 keeps its leading zero
        /// in the JSON, which an int property would lose.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VERGI_NUMARASI
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FAX
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string POSTAKODU
        {
            get;
            set;
        }
        /// <summary>
        /// Being int?, a value of 0 is still written as 0 and only null is dropped, because
        /// NullValueHandling.Ignore tests for null, not for default values.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DETAY_KODU
        {
            get;
            set;
        }
        /// <summary>
        /// The double? fields hold binary floating point, so a decimal fraction such as 0.1 is
        /// stored only approximately before it is written to JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NAKLIYE_KATSAYISI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? RISK_SINIRI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TEMINATI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CARISK
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CCRISK
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SARISK
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SCRISK
        {
            get;
            set;
        }

        /// <summary>
        /// CM_BORCT and CM_ALACT are separate nullable numbers, and nothing in this class derives
        /// one from another or checks them against each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CM_BORCT
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CM_ALACT
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime? values use Newtonsoft's date handling. Under its default ISO 8601 format, a
        /// Utc value gets a Z suffix, a Local value gets an offset, and an Unspecified value gets
        /// neither.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CM_RAP_TARIH
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ISKONTO_ORANI
        {
            get;
            set;
        }

        /// <summary>
        /// Example: VADE_GUNU = 30 serializes as the number 30 and VADE_GUNU = 0 as 0, while
        /// leaving it null omits the key entirely.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VADE_GUNU
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? LISTE_FIATI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK3
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_KOD
        {
            get;
            set;
        }
        /// <summary>
        /// DOVIZ_TIPI and DOVIZ_TURU are plain integers with no enum or range check here, so any
        /// int, including a negative one, is sent as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TIPI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TURU
        {
            get;
            set;
        }
        /// <summary>
        /// HESAPTUTMASEKLI and DOVIZLIMI are strings rather than bool or char, so this class
        /// accepts any length and content for them without validation.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HESAPTUTMASEKLI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DOVIZLIMI
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu
        {
            get;
            set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? LOKALDEPO
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMAIL
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WEB
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KURFARKIBORC
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KURFARKIALAC
        {
            get;
            set;
        }
        /// <summary>
        /// This Yedek group appears again, with the same names and types, on the supplementary
        /// part. The copies are unrelated at runtime, so filling one does not fill the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2
        {
            get;
            set;
        }
        /// <summary>
        /// B_Yedek1, I_Yedek1 and L_Yedek1 are all int?, so each is either written as a JSON number
        /// or omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FIYATGRUBU
        {
            get;
            set;
        }
        /// <summary>
        /// KayitYapanKul, KayitTarihi, DuzeltmeYapanKul and DuzeltmeTarihi are ordinary settable
        /// properties. Nothing here fills them automatically, so they reach the JSON only if a
        /// caller or a deserialized response sets them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ODEMETIPI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MUSTERIBAZIKDV
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? AGIRLIK_ISK
        {
            get;
            set;
        }
        /// <summary>
        /// CARI_TEL, CARI_TEL2 and CARI_TEL3, like FAX/FAX2 and GSM1/GSM2, are separate string
        /// properties rather than a list, so adding a further one needs a new property and a new
        /// JSON key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL2
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL3
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FAX2
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GSM1
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GSM2
        {
            get;
            set;
        }
    }
}
