/*
 * Models a player as read from JSON, linking club and national team by id strings and holding
 * field position, physical data and translated names. Age and jersey number remain strings, while
 * height and weight are ints that read 0 when absent.
 */
using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class Player : BaseZenlelixObject
    {
        [JsonProperty("age")]
        public string Age { get; set; }

        /// <summary>
        /// Parsed through MinDateTimeConverter; without a birthDate key the value stays
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("birthDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime BirthDate { get; set; }

        [JsonProperty("clubId")]
        public string ClubId { get; set; }

        [JsonProperty("clubShirtName")]
        public string ClubShirtName { get; set; }

        [JsonProperty("clubJerseyNumber")]
        public string ClubJerseyNumber { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Nullable, so a player without a detailed position keeps null instead of the type's
        /// default value.
        /// </summary>
        [JsonProperty("detailedFieldPosition")]
        public PlayerDetailedFieldPosition? DetailedFieldPosition { get; set; }

        [JsonProperty("fieldPosition")]
        public FieldPosition FieldPosition { get; set; }

        [JsonProperty("height")]
        public int Height { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("idProvider")]
        public IdProvider IdProvider { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("internationalName")]
        public string InternationalName { get; set; }

        [JsonProperty("nationalShirtName")]
        public string NationalShirtName { get; set; }

        [JsonProperty("nationalTeamId")]
        public string NationalTeamId { get; set; }

        /// <summary>
        /// Read from the key PlayerPreferredFoot rather than preferredFoot, so the property name
        /// and the JSON key differ.
        /// </summary>
        [JsonProperty("PlayerPreferredFoot")]
        public string PreferredFoot { get; set; }

        [JsonProperty("translations")]
        public PlayerTranslations Translations { get; set; }

        [JsonProperty("weight")]
        public int Weight { get; set; }
    }
}
