using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
	public class DashboardSeasonTeaser
    {
		/// <summary>
		/// the id of the competition
		/// </summary>
		[JsonProperty("competitionId")]
		public string CompetitionId { get; set; }
		[JsonProperty("defaultActiveTime")]
		public DateRange DefaultActiveTime { get; set; }
		/// <summary>
		///  the id of the season
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
		[JsonProperty("overrideActiveTime")]
		public DateRange OverrideActiveTime { get; set; }
		/// <summary>
		/// the season year of the season
		/// </summary>
		[JsonProperty("seasonYear")]
		public string SeasonYear { get; set; }
		/// <summary>
		/// the status of the season
		/// </summary>
		[JsonProperty("status")]
		public SeasonStatus Status { get; set; }
		[JsonProperty("switchTime")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime SwitchTime { get; set; }
	}
}
