/*
 * Summarises a team for teaser display, with display names, codes, logos, type flags and a list of
 * TeamHistoryTeaser entries. It mirrors much of Team but reads its ids as longs and its team type
 * as a plain string.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class TeamTeaser : BaseZenlelixObject
    {

        /// <summary>
        /// A long here, so a non-numeric JSON association id cannot be read into it, whereas Team
        /// keeps the same field as a string.
        /// </summary>
        [JsonProperty("associationId")]
        public long AssociationId { get; set; }

        [JsonProperty("associationLogoUrl")]
        public string AssociationLogoUrl { get; set; }

        [JsonProperty("bigLogoUrl")]
        public string BigLogoUrl { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("displayNameShort")]
        public string DisplayNameShort { get; set; }

        [JsonProperty("displayOfficialName")]
        public string DisplayOfficialName { get; set; }

        [JsonProperty("displayTeamCode")]
        public string DisplayTeamCode { get; set; }

        /// <summary>
        /// History defaults to an empty array when the key is missing.
        /// </summary>
        [JsonProperty("history")]
        public IEnumerable<TeamHistoryTeaser> History { get; set; } = Array.Empty<TeamHistoryTeaser>();

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("internationalName")]
        public string InternationalName { get; set; }

        [JsonProperty("isPlaceHolder")]
        public bool IsPlaceHolder { get; set; }

        [JsonProperty("logoUrl")]
        public string LogoUrl { get; set; }

        [JsonProperty("mediumLogoUrl")]
        public string MediumLogoUrl { get; set; }

        [JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        [JsonProperty("typeIsNational")]
        public bool TypeIsNational { get; set; }

        /// <summary>
        /// TypeTeam is a string here but a TeamTypeTeam in Team, so values are not checked against
        /// that type.
        /// </summary>
        [JsonProperty("typeTeam")]
        public string TypeTeam { get; set; }
    }

}
