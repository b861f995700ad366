/*
 * Describes one entry of a team's history as shown in a teaser: display names, codes, logos and
 * the period the entry covers. The period is given twice, as converted from and to dates and as
 * from and to years held in longs, together with the phases at each end.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class TeamHistoryTeaser : BaseZenlelixObject
    {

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
        /// FromDate and ToDate use MinDateTimeConverter, and an absent key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("fromDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime FromDate { get; set; }
        /// <summary>
        /// FromPhase and ToPhase are lists of Phase, each an empty array by default.
        /// </summary>
        [JsonProperty("fromPhase")]
        public IEnumerable<Phase> FromPhase { get; set; } = Array.Empty<Phase>();
        /// <summary>
        /// The years are longs that read 0 when missing, independent of the dates.
        /// </summary>
        [JsonProperty("fromYear")]
        public long FromYear { get; set; }
        /// <summary>
        /// InheritTeamId is a string id, while TeamTeaser.Id is a long.
        /// </summary>
        [JsonProperty("inheritTeamId")]
        public string InheritTeamId { get; set; }
        [JsonProperty("internationalName")]
        public string InternationalName { get; set; }
        [JsonProperty("logoUrl")]
        public string LogoUrl { get; set; }
        [JsonProperty("mediumLogoUrl")]
        public string MediumLogoUrl { get; set; }
        [JsonProperty("teamCode")]
        public string TeamCode { get; set; }
        [JsonProperty("toDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime ToDate { get; set; }
        [JsonProperty("toPhase")]
        public IEnumerable<Phase> ToPhase { get; set; } = Array.Empty<Phase>();
        [JsonProperty("toYear")]
        public long ToYear { get; set; }
    }

}
