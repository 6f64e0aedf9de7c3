using System;
using System.Net;
using Newtonsoft.Json;

namespace Sellaza.Core
{
    /// <summary>
    /// Reads and writes IPAddress values as their text form in JSON.
    /// </summary>
    public class IpAddressConverter : JsonConverter
    {
        /// <summary>
        /// Only the exact IPAddress type matches, not subclasses.
        /// </summary>
        public override bool CanConvert(Type objectType) => objectType == typeof(IPAddress);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) 
            => writer.WriteValue(value.ToString());

        /// <summary>
        /// Text that cannot be parsed gives null instead of an error.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) 
            => IPAddress.TryParse((string) reader.Value, out var address) ? address : default;
    }
}
