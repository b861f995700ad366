using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	/// this model is being used on the consumers
	/// </summary>
	public class DashboardBaseRound
	{
		[JsonProperty("active")]
		public bool Active { get; set; }
		/// <summary>
		/// this a calculated field use info from match day if exist
		/// </summary>
		[JsonProperty("activeMatchDayId")]
		public long ActiveMatchDayId { get; set; }
		[JsonProperty("displayName")]
		public string DisplayName { get; set; }
		[JsonProperty("id")]
		public long Id { get; set; }
		/// <summary>
		/// default round's match days with match date range
		/// </summary>
		[JsonProperty("matchDays")]
		public IEnumerable<DashboardMatchdayDTO> MatchDays { get; set; } = System.Array.Empty<DashboardMatchdayDTO>();
	}
}
