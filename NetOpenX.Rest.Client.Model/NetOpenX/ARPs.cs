/*
 * Combines the primary and supplementary parts with two nullable flags into one object, which
 * Serialize hands whole to the shared JSON helper.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Helper;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ARPs
    {
        public ARPsPrimInfo CariTemelBilgi { get; set; }

        public ARPsSuppInfo CariEkBilgi { get; set; }

        /// <summary>
        /// Neither this flag, the next one nor the two parts has a null-ignore attribute, so the
        /// serializer's settings decide whether a null is written.
        /// </summary>
        public bool? SubelerdeOrtak { get; set; }

        public bool? IsletmelerdeOrtak { get; set; }

        public string Serialize()
        {
            return JSonSerializer<ARPs>.Serialize(this);
        }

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
    }
}
