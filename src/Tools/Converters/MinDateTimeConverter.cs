/*
 * Treats DateTime.MinValue as "no date". JSON null, or text that fails to parse, reads as
 * MinValue, and MinValue is written back as JSON null.
 */
using System;
using Rensalio.Sports.Tools.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Rensalio.Sports.Tools.Converters
{
    class MinDateTimeConverter : DateTimeConverterBase
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
                return DateTime.MinValue;

            // Parsing uses the current culture; a value the reader already holds as a date goes
            // through ToString and is parsed again.
            if (DateTime.TryParse(reader.Value.ToString(), out var result))
                return result;
            return DateTime.MinValue;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The value must be a boxed DateTime for this cast to succeed.
            if ((DateTime)value == DateTime.MinValue)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteValue(value);
        }
    }
}
