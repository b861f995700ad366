/*
 * Model for one coefficient member, filled by Json.NET from the named keys: its competition, its
 * team, its overall ranking and its rankings for each season.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents a team belongs to an association
	/// </summary>
	public class CoefficientMemberTeaser
    {
		[JsonProperty("competition")]
		public CompetitionTeaser Competition { get; set; }
		[JsonProperty("member")]
		public TeamTeaser Member { get; set; }
		[JsonProperty("overallRanking")]
		public CoefficientMemberOverallRankingTeaser OverallRanking { get; set; }
		/// <summary>
		/// Starts as an empty array, so it can still be enumerated when the JSON leaves out the
		/// key.
		/// </summary>
		[JsonProperty("seasonRankings")]
		public IEnumerable<CoefficientMemberSeasonRankingTeaser> SeasonRankings { get; set; } = System.Array.Empty<CoefficientMemberSeasonRankingTeaser>();
	}
}
