using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents simple competition summarized in name and identifier
	/// </summary>
	public class CompetitionTeaser
	{
		/// <summary>
		///  represents the competition's age band
		/// </summary>
		[JsonProperty("age")]
		public CompetitionAge Age { get; set; }
		[JsonProperty("countryCode")]
		public string CountryCode { get; set; }
		[JsonProperty("countryName")]
		public string CountryName { get; set; }
		/// <summary>
		/// Ready-made display text from the service, separate from the translated names on
		/// Competition.
		/// </summary>
		[JsonProperty("displayName")]
		public string DisplayName { get; set; }
		/// <summary>
		///  represents the entity unique ID
		/// </summary>
		[JsonProperty("id")]
		public long Id { get; set; }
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
		///  represents the competition's type
		/// </summary>
		[JsonProperty("type")]
		public CompetitionType Type { get; set; }
	}
}
