using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	/// 	Base class for all ZenlelixObject models
	/// </summary>
	public class BaseZenlelixObject
	{
		/// <summary>
		/// Collects JSON fields that have no matching property, so new fields from the service are
		/// kept rather than lost.
		/// </summary>
		[JsonExtensionData]
		public IDictionary<string, object> _ExtraData { get; } = new Dictionary<string, object>();
	}
}
