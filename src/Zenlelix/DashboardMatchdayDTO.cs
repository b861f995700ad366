/*
 * Matchday model for dashboards, filled by Json.NET from the named keys, with a default and an
 * override active date range plus a switch time.
 */
using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
	public class DashboardMatchdayDTO
	{
		[JsonProperty("defaultActiveTime")]
		public DateRange DefaultActiveTime { get; set; }
		/// <summary>
		///  represents the match day id
		/// </summary>
		[JsonProperty("id")]
		public long Id { get; set; }
		[JsonProperty("name")]
		public string Name { get; set; }
		[JsonProperty("overrideActiveTime")]
		public DateRange OverrideActiveTime { get; set; }
		/// <summary>
		/// Parsed through MinDateTimeConverter instead of Json.NET's default DateTime handling.
		/// </summary>
		[JsonProperty("switchTime")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime SwitchTime { get; set; }
	}
}
