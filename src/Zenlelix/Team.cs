/*
 * Models a team as read from JSON: association, identity, logos in several sizes, type flags,
 * translated names and a history list. Unlike TeamTeaser, its id and association id are strings
 * and its team type uses TeamTypeTeam.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Team : BaseZenlelixObject
    {
        [JsonProperty("associationId")]
        public string AssociationId { get; set; }
        [JsonProperty("associationLogoUrl")]
        public string AssociationLogoUrl { get; set; }
        [JsonProperty("bigLogoUrl")]
        public string BigLogoUrl { get; set; }
        [JsonProperty("confederationType")]
        public TeamConfederationType ConfederationType { get; set; }
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// IdProvider is the same type that Player uses.
        /// </summary>
        [JsonProperty("idProvider")]
        public IdProvider IdProvider { get; set; }
        [JsonProperty("internationalName")]
        public string InternationalName { get; set; }
        /// <summary>
        /// IsPlaceHolder and TypeIsNational are plain bools, so a missing key reads as false.
        /// </summary>
        [JsonProperty("isPlaceHolder")]
        public bool IsPlaceHolder { get; set; }
        [JsonProperty("logoUrl")]
        public string LogoUrl { get; set; }
        [JsonProperty("mediumLogoUrl")]
        public string MediumLogoUrl { get; set; }
        [JsonProperty("teamCode")]
        public string TeamCode { get; set; }
        [JsonProperty("teamTypeDetail")]
        public TeamTypeDetail TeamTypeDetail { get; set; }
        [JsonProperty("translations")]
        public TeamTranslations Translations { get; set; }
        [JsonProperty("typeIsNational")]
        public bool TypeIsNational { get; set; }
        [JsonProperty("typeTeam")]
        public TeamTypeTeam TypeTeam { get; set; }
        /// <summary>
        /// History starts as an empty array, so it can be enumerated without a null check when the
        /// key is absent.
        /// </summary>
        [JsonProperty("history")]
        public IEnumerable<History> History { get; set; } = Array.Empty<History>();
    }
}
