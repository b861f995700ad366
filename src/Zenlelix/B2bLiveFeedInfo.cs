using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class B2bLiveFeedInfo
    {
        [JsonProperty("feedName")]
        public string FeedName { get; set; }

        [JsonProperty("parameters")]
        public List<B2bLiveFeedInfoParameters> Parameters { get; set; }

        /// <summary>
        /// Yields nothing when Parameters is null, so callers can enumerate without a null check.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> Keys => Parameters?.Select(x => x.Name) ?? Enumerable.Empty<string>();

        /// <summary>
        /// Try to get a parameter value by name.
        /// Compare parameter names case sensitively.
        /// </summary>
        /// <param name="key">Parameter name, case sensitive</param>
        /// <param name="value">Parameter value</param>
        /// <returns>True if found</returns>
        public bool TryGet(string key, out string value)
        {
            value = null;
            // The first parameter with this exact name wins; later duplicates are never returned.
            var pair = Parameters?.Find(x => string.Equals(x.Name, key));
            if (pair != null)
            {
                // A found parameter can still carry a null value, so a true result does not
                // promise non-null.
                value = pair.Value;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets a parameter value by name.
        /// Compare parameter names case sensitively.
        /// </summary>
        /// <param name="key">Parameter name</param>
        /// <returns>Parameter value</returns>
        /// <exception cref="KeyNotFoundException">The exception that is thrown when the key is not found.</exception> 
        public string this[string key]
        {
            get 
            {
                // Unlike TryGet, this does not guard against a null Parameters and will throw
                // NullReferenceException then.
                var pair = Parameters.Find(x => string.Equals(x.Name, key));
                if (pair != null)
                {
                    return pair.Value;
                }
                throw new KeyNotFoundException($"Key '{key}' cannot be found in the {nameof(Parameters)}.");
            }
        }
    }
    [DebuggerDisplay("{Name}: {Value}")]
    public class B2bLiveFeedInfoParameters
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
