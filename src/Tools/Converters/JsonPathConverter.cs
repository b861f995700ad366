/*
 * Reads a JSON object into a type by looking up each readable and writable property with a JSON
 * path instead of a flat key, so a property can take its value from a nested node. ReadJson
 * creates the instance, then uses the property's JsonProperty name as the path, or the property's
 * own name when that attribute is absent. Writing is switched off.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Reflection;

namespace Rensalio.Sports.Tools.Converters
{
    internal class JsonPathConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            JObject jo = JObject.Load(reader);
            // Activator.CreateInstance needs a public parameterless constructor on the target
            // type.
            object  targetObj = Activator.CreateInstance(objectType);

            foreach (PropertyInfo prop in objectType.GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                JsonPropertyAttribute attribute = prop.GetCustomAttributes(true).OfType<JsonPropertyAttribute>().FirstOrDefault();
                // For example, [JsonProperty("team.name")] makes SelectToken read
                // jo["team"]["name"].
                string           jsonPath  = (attribute != null? attribute.PropertyName : prop.Name);

                JToken token = jo.SelectToken(jsonPath);
                // A missing or null token leaves the property at whatever value the constructor
                // gave it.
                if (token != null && token.Type != JTokenType.Null)
                {
                    // Passing the serializer lets its settings and converters apply to each value.
                    object value = token.ToObject(prop.PropertyType, serializer);
                    prop.SetValue(targetObj, value, null);
                }
            }

            return targetObj;
        }

        public override bool CanConvert(Type objectType)
        {
            // CanConvert is not called when [JsonConverter] attribute is used
            return false;
        }

        public override bool CanWrite
        {
            // With CanWrite false, the serializer writes the object itself and never calls
            // WriteJson.
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
