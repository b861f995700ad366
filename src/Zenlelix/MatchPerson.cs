using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match person object.
    /// </summary>
    public class MatchPerson : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the person.
        /// </summary>
        [JsonProperty("person")]
        public Person Person { get; set; }

        /// <summary>
        /// Gets or sets the person role.
        /// </summary>
        [JsonProperty("role")]
        public PersonRole Role { get; set; }

        /// <summary>
        /// Gets or sets the translations of a match person.
        /// </summary>
        [JsonProperty("translations")]
        public MatchPersonTranslations Translations { get; set; }

        /// <summary>
        /// Gets or sets images object.
        /// </summary>
        [JsonProperty("images")]
        public IDictionary<string, string> Images { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the image URL.
        /// </summary>
        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }
    }
}
