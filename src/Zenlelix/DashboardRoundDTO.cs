using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  this model is being used on the consumers
	/// </summary>
	public class DashboardRoundDTO
    {
		[JsonProperty("defaultActiveTime")]
		public DateRange DefaultActiveTime { get; set; }
		[JsonProperty("overrideActiveTime")]
		public DateRange OverrideActiveTime { get; set; }
		/// <summary>
		///  this model is being used on the consumers
		/// </summary>
		[JsonProperty("round")]
		public DashboardBaseRound Round { get; set; }
		[JsonProperty("switchTime")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime SwitchTime { get; set; }
	}
}
