/*
 * Describes a stadium as read from JSON, with the city, the geolocation and the per-language name
 * maps nested in their own types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class MatchStadium : BaseZenlelixObject
    {
        [JsonProperty("address")]
        public string Address { get; set; }
        /// <summary>
        /// An int, so a response without a capacity key leaves 0.
        /// </summary>
        [JsonProperty("capacity")]
        public int Capacity { get; set; }
        [JsonProperty("city")]
        public City City { get; set; }
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [JsonProperty("geolocation")]
        public MatchStadiumGeolocation Geolocation { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so a response without an images key still gives a
        /// non-null map.
        /// </summary>
        [JsonProperty("images")]
        public IDictionary<string, string> Images { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Parsed through MinDateTimeConverter; when the key is absent the converter is not called
        /// and the value stays DateTime.MinValue.
        /// </summary>
        [JsonProperty("openingDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime OpeningDate { get; set; }
        [JsonProperty("translations")]
        public StadiumTranslations Translations { get; set; }
    }
}
