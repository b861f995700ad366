using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	public class CoefficientMemberOverallRankingTeaser : BaseZenlelixObject
	{
		[JsonProperty("baseSeasonYear")]
		public long BaseSeasonYear { get; set; }
		/// <summary>
		/// total bonus for titles held based on season ranking. Rounded up to 2 decimal places.
		/// </summary>
		[JsonProperty("factorBonusForTitleHeld")]
		public double FactorBonusForTitleHeld { get; set; }
		/// <summary>
		///  points for this NA based on performance of all their participants
		/// </summary>
		[JsonProperty("nationalAssociationPoints")]
		public double NationalAssociationPoints { get; set; }
		[JsonProperty("numberOfMatches")]
		public long NumberOfMatches { get; set; }
		[JsonProperty("numberOfTeams")]
		public long NumberOfTeams { get; set; }
		[JsonProperty("numberOfTeamsStillInPlaying")]
		public long NumberOfTeamsStillInPlaying { get; set; }
		[JsonProperty("position")]
		public long Position { get; set; }
		[JsonProperty("targetSeasonYear")]
		public long TargetSeasonYear { get; set; }
		[JsonProperty("totalPoints")]
		public double TotalPoints { get; set; }
		[JsonProperty("totalValue")]
		public double TotalValue { get; set; }
		/// <summary>
		///  represents the trend of the ranking
		/// </summary>
		[JsonProperty("trend")]
		public CoefficientMemberOverallRankingTeaserTrend Trend { get; set; }
	}
}
