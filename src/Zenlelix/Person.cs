/*
 * Models a person read from JSON: id, country, translated names via PersonTranslations, and club
 * jersey details. Age and jersey number stay strings, so no numeric parsing happens here.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Person : BaseZenlelixObject
    {
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("translations")]
        public PersonTranslations Translations { get; set; }

        [JsonProperty("age")]
        public string Age { get; set; }

        [JsonProperty("clubJerseyNumber")]
        public string ClubJerseyNumber { get; set; }

        [JsonProperty("clubJerseyName")]
        public string ClubJerseyName { get; set; }
    }
}
