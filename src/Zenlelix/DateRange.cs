using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  model to keep date range
	/// </summary>
	public class DateRange
	{
		/// <summary>
		///  represents the range start date.
		/// </summary>
		[JsonProperty("dateFrom")]
		public string DateFrom { get; set; }
		/// <summary>
		///  represents the range end date.
		/// </summary>
		[JsonProperty("dateTo")]
		public string DateTo { get; set; }
	}
}
