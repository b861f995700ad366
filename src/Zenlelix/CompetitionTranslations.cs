using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents the translation of an entity field
	/// </summary>
	public class CompetitionTranslations
	{
		/// <summary>
		/// represents the country name of the competition, if the competition is domestic competition
		/// </summary>
		[JsonProperty("countryName")]
		public IDictionary<string, string> CountryName { get; set; } = new Dictionary<string, string>();
		/// <summary>
		/// represents the competition's name
		/// </summary>
		[JsonProperty("name")]
		public IDictionary<string, string> Name { get; set; } = new Dictionary<string, string>();
		/// <summary>
		/// represents the competition's qualifying name
		/// </summary>
		[JsonProperty("qualifyingName")]
		public IDictionary<string, string> QualifyingName { get; set; } = new Dictionary<string, string>();
		/// <summary>
		/// represents the competition's tournament name
		/// </summary>
		[JsonProperty("tournamentName")]
		public IDictionary<string, string> TournamentName { get; set; } = new Dictionary<string, string>();
	}
}
