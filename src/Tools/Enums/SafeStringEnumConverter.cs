/*
 * Reads enums from JSON strings as StringEnumConverter does, but returns a fixed fallback instead
 * of throwing when the text cannot be mapped.
 */
using Newtonsoft.Json.Converters;
using System;

namespace Rensalio.Sports.Tools.Enums
{
    public class SafeStringEnumConverter : StringEnumConverter
    {
        public object DefaultValue { get; }

        /// <summary>
        /// The fallback comes from the second argument of [JsonConverter]; Action, for example,
        /// passes Action.UNKNOWN.
        /// </summary>
        public SafeStringEnumConverter(object defaultValue)
        {
            DefaultValue = defaultValue;
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                // Every exception is caught here, so an unknown string such as "ARCHIVE" in an
                // Action field yields UNKNOWN.
                return DefaultValue;
            }
        }
    }
}
