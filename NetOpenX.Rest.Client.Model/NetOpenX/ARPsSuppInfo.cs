/*
 * Holds a second flat JSON payload that sits beside the primary one inside the wrapping object,
 * and every property follows the same rule: a null is left out of the JSON. CARI_KOD, the
 * KayitTarihi/DuzeltmeTarihi group, Meta, Name and the Yedek set repeat from the primary part as
 * independent copies, so each must be set on the object that is actually serialized. Numbered Kull
 * slots and a few single values make up the rest.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ARPsSuppInfo
    {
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
        /// Nothing ties this CARI_KOD to the one on the primary part, so if the two differ, both
        /// are serialized exactly as set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD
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
        public string KayitYapanKul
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
        public string DuzeltmeYapanKul
        {
            get;
            set;
        }
        /// <summary>
        /// Kull1N to Kull8N are eight fixed double? slots and Kull1S to Kull8S are eight string
        /// slots. There is no collection, so each is addressed by name and a ninth would need a new
        /// property.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull1N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull2N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull3N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull4N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull5N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull6N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull7N
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull8N
        {
            get;
            set;
        }
        /// <summary>
        /// Example: setting only Kull3S puts just the Kull3S key from this block into the JSON, and
        /// the other fifteen slots are omitted as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull2S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull3S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull4S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull5S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull6S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull7S
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull8S
        {
            get;
            set;
        }
        /// <summary>
        /// SALES_VOLUME and PRIM are double?, so fractional values are approximate in binary, and a
        /// 0 is still sent while a null is not.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SALES_VOLUME
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PRIM
        {
            get;
            set;
        }
        /// <summary>
        /// CIRO_TARIHI is a string, not DateTime?, so the serializer applies no date formatting or
        /// parsing and the text passes through as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CIRO_TARIHI
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ESKI_YENI
        {
            get;
            set;
        }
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
        /// B_Yedek1, I_Yedek1 and L_Yedek1 are int? here too, matching the primary part's types, so
        /// code that copies them between the two parts needs no conversion.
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
        public string ODEKOD
        {
            get;
            set;
        }
        /// <summary>
        /// TcKimlikNo is a string, so a value with a leading zero, or with more digits than an int
        /// can hold, is kept exactly as typed.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TcKimlikNo
        {
            get;
            set;
        }
        /// <summary>
        /// CARIALIAS and CariEIrsAlias use different casing styles. The JSON keys follow each name
        /// exactly, so neither can be renamed without changing what the receiver reads.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARIALIAS
        {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariEIrsAlias
        {
            get;
            set;
        }
    }
}
