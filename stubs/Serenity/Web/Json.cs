// Stand-in for Serenity's JSON handling: rows are written as objects of their non-null fields and
// read back field by field; the same settings serve MVC, the request binder and JSON.ToJson.
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Serenity.Data;

namespace Serenity
{
    public static class JSON
    {
        public static JsonSerializerSettings Settings(bool writeNulls = false)
        {
            var s = new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver(),
                NullValueHandling = writeNulls ? NullValueHandling.Include : NullValueHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
                DateFormatString = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.FFF",
            };
            s.Converters.Add(new RowJsonConverter());
            return s;
        }

        public static string ToJson(object value, bool writeNulls = false) =>
            JsonConvert.SerializeObject(value, Settings(writeNulls));

        public static object Parse(string json, Type type) => JsonConvert.DeserializeObject(json, type, Settings());
    }

    public class RowJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(IRow).IsAssignableFrom(objectType);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var row = (IRow)value;
            writer.WriteStartObject();
            foreach (var field in row.GetFields().AllFields)
            {
                var v = row.GetValue(field);
                if (v == null) continue;
                writer.WritePropertyName(field.PropertyName);
                if (v is System.IO.Stream st)
                {
                    st.Position = 0;
                    writer.WriteValue(new System.IO.StreamReader(st).ReadToEnd());
                }
                else
                    serializer.Serialize(writer, v);
            }
            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var obj = JObject.Load(reader);
            var row = RowExtensions.NewRow(objectType);
            var fields = row.GetFields();
            foreach (var prop in obj.Properties())
            {
                var field = fields.FindField(prop.Name);
                // A property that names no field is skipped here. Serenity's row converter throws
                // a JsonSerializationException for it instead.
                if (field is null) continue;
                if (prop.Value is JValue jv)
                    field.AsObject(row, jv.Value);
                else if (typeof(IList).IsAssignableFrom(field.ValueType))
                    field.AsObject(row, prop.Value.ToObject(field.ValueType, serializer));
            }
            return row;
        }
    }
}
