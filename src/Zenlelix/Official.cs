/*
 * Identifies a match official by id and country code, with names held in the shared
 * PersonTranslations type.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Official : BaseZenlelixObject
    {

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("translations")]
        public PersonTranslations Translations { get; set; }

    }

}
