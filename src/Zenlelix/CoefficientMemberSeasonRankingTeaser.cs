using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	public class CoefficientMemberSeasonRankingTeaser
	{
		/// <summary>
		/// bonus for titles held based on season ranking
		/// </summary>
		[JsonProperty("factorBonusForTitleHeld")]
		public double FactorBonusForTitleHeld { get; set; }
		/// <summary>
		/// sum of bonuses
		/// </summary>
		[JsonProperty("factorTotalBonus")]
		public double FactorTotalBonus { get; set; }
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
		[JsonProperty("seasonYear")]
		public long SeasonYear { get; set; }
		/// <summary>
		/// sum of NA points valid for ranking - NA points of a club which
		/// were already used for earlier rankings are not valid
		/// </summary>
		[JsonProperty("totalPoints")]
		public double TotalPoints { get; set; }
		/// <summary>
		/// sum of TotalPoints and FactorTotalBonus
		/// </summary>
		[JsonProperty("totalPointsWithBonus")]
		public double TotalPointsWithBonus { get; set; }
		[JsonProperty("totalValue")]
		public double TotalValue { get; set; }
	}
}
