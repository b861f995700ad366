using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents a competition
	/// </summary>
	public class Competition
	{
		/// <summary>
		///  represents the competition's age band
		/// </summary>
		[JsonProperty("age")]
		public CompetitionAge Age { get; set; }
		/// <summary>
		///  represents the competition code that identifies a competition
		/// </summary>
		[JsonProperty("code")]
		public string Code { get; set; }
		/// <summary>
		///  represents the country code the competition belongs when is domestic competition
		/// </summary>
		[JsonProperty("countryCode")]
		public string CountryCode { get; set; }
		/// <summary>
		///  represents the competition's unique ID
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
		/// <summary>
		/// represents metadata of a competition
		/// </summary>
		[JsonProperty("metaData")]
		public CompetitionMetadata MetaData { get; set; }
		/// <summary>
		///  represents the competition's region
		/// </summary>
		[JsonProperty("region")]
		public CompetitionRegion Region { get; set; }
		/// <summary>
		///  represents the competition's sex
		/// </summary>
		[JsonProperty("sex")]
		public CompetitionSex Sex { get; set; }
		/// <summary>
		///  represents the competition's sports type
		/// </summary>
		[JsonProperty("sportsType")]
		public CompetitionSportsType SportsType { get; set; }
		/// <summary>
		///  represents the competition's team category
		/// </summary>
		[JsonProperty("teamCategory")]
		public CompetitionTeamCategory TeamCategory { get; set; }
		/// <summary>
		///  represents the translation of an entity field
		/// </summary>
		[JsonProperty("translations")]
		public CompetitionTranslations Translations { get; set; }
		[JsonProperty("images")]
		public IDictionary<string, string> Images { get; set; } = new Dictionary<string, string>();
		/// <summary>
		///  represents the competition's type
		/// </summary>
		[JsonProperty("type")]
		public CompetitionType Type { get; set; }
}
}
