using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents the metadata
	/// </summary>
	public class GroupMetadata : BaseZenlelixObject
	{
		/// <summary>
		/// represents the name of the group
		/// </summary>
		[JsonProperty("groupName")]
		public string GroupName { get; set; }
		/// <summary>
		/// represents the short name of the group
		/// </summary>
		[JsonProperty("groupShortName")]
		public string GroupShortName { get; set; }
	}
}
