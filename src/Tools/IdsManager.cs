using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Rensalio.Sports.Tools
{
	/// <summary>
	/// Globally unique identifier to source id binding manager.
	/// </summary>
	public static class IdsManager
    {
		/// <summary>
		/// Assigns a globally unique identifier to a source id or api id.
		/// </summary>
		/// <param name="id">id</param>
		/// <returns>GUID</returns>
		public static Guid GetGuid(string id)
		{
			// GetOrAdd keeps the first Guid bound, so two threads with the same new id both get
			// that one.
			if(!_sourceToGuidBindingsDictionary.TryGetValue(id, out var result))
			{
				result = _sourceToGuidBindingsDictionary.GetOrAdd(id, Guid.NewGuid());
				// Write the reverse map too so GetSourceId can resolve every Guid that has been
				// handed out.
				_guidToSourceBindingsDictionary[result] = id;
			}

			return result;
		}

		/// <summary>
		/// Gets source id or api id by guid.
		/// </summary>
		/// <param name="guid">GUID</param>
		/// <returns>Source ID or api id</returns>
		public static string GetSourceId(Guid guid)
		{
			// Guids handed out in another process or before a restart are unknown here and throw.
			bool bound = _guidToSourceBindingsDictionary.TryGetValue(guid, out string sourceId);
			if(!bound)
			{
				throw new KeyNotFoundException($"Id {guid} not found!");
			}
			return bound ? sourceId : string.Empty;
		}

		private static readonly ConcurrentDictionary<string, Guid> _sourceToGuidBindingsDictionary = new ConcurrentDictionary<string, Guid>();
		private static readonly ConcurrentDictionary<Guid, string> _guidToSourceBindingsDictionary = new ConcurrentDictionary<Guid, string>();
    }
}
