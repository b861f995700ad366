using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	/// Competition structure which contains information about competition, season and rounds.
	/// </summary>
	public class CompetitionStructure
	{
		/// <summary>
		/// represents a competition
		/// </summary>
		[JsonProperty("competition")]
		public Competition Competition { get; set; }
		/// <summary>
		///  represents the season for the season status
		/// </summary>
		[JsonProperty("season")]
		public Season Season { get; set; }
		[JsonProperty("matchdays")]
		public IEnumerable<Matchday> Matchdays { get; set; } = System.Array.Empty<Matchday>();
		[JsonProperty("rounds")]
		public IEnumerable<Round> Rounds { get; set; } = System.Array.Empty<Round>();
	}
}
