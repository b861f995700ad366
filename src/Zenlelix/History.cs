using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
	public class History : BaseZenlelixObject
	{
		/// <summary>
		///  represents the big size URL of a team's logo
		/// </summary>
		[JsonProperty("bigLogoUrl")]
		public string BigLogoUrl { get; set; }
		/// <summary>
		///  represents the country annex code
		/// </summary>
		[JsonProperty("countryCode")]
		public string CountryCode { get; set; }
		/// <summary>
		/// represents the team translation resource code used for translations
		/// </summary>
		[JsonProperty("countryTranslationResourceKey")]
		public string CountryTranslationResourceKey { get; set; }
		/// <summary>
		///  represents the date when team changed the history record
		/// </summary>
		[JsonProperty("fromDate")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime FromDate { get; set; }
		/// <summary>
		///  represents the year when team changed the history record
		/// </summary>
		[JsonProperty("fromYear")]
		public long FromYear { get; set; }
		/// <summary>
		///  represents the original unique ID of the team that was inherited
		/// </summary>
		[JsonProperty("inheritTeamId")]
		public string InheritTeamId { get; set; }
		/// <summary>
		///  represents the size internationalised names of the teams
		/// </summary>
		[JsonProperty("internationalName")]
		public string InternationalName { get; set; }
		/// <summary>
		///  represents the URL of the small sized team's logo
		/// </summary>
		[JsonProperty("logoUrl")]
		public string LogoUrl { get; set; }
		/// <summary>
		///  represents the URL of the medium sized team's logo
		/// </summary>
		[JsonProperty("mediumLogoUrl")]
		public string MediumLogoUrl { get; set; }
		/// <summary>
		///  represents the team's code
		/// </summary>
		[JsonProperty("teamCode")]
		public string TeamCode { get; set; }
		/// <summary>
		///  represents the team unique ID that was inherited
		/// </summary>
		[JsonProperty("teamId")]
		public string TeamId { get; set; }
		/// <summary>
		///  represents the date when team changed the history record
		/// </summary>
		[JsonProperty("toDate")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime ToDate { get; set; }
		/// <summary>
		///  represents the year when team switched to other history record
		/// </summary>
		[JsonProperty("toYear")]
		public long ToYear { get; set; }
		/// <summary>
		///  represents the translation of an entity field
		/// </summary>
		[JsonProperty("translations")]
		public TeamTranslations Translations { get; set; }
		[JsonProperty("fromPhase")]
		public IEnumerable<Phase> FromPhase { get; set; } = System.Array.Empty<Phase>();
		[JsonProperty("toPhase")]
		public IEnumerable<Phase> ToPhase { get; set; } = System.Array.Empty<Phase>();
	}
}
