// Stand-in for the MyJson library, which no registry serves: only the members that src/ calls,
// and one Parse call for the game's side. The JSON itself is read by System.Text.Json.
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace MyJson
{
    public interface IJsonNode
    {
        int AsInt();
        double AsDouble();
        bool IsNull();
    }

    /// <summary>
    /// One cell of a row: a string, a number, a bool or null. ToString gives a string's text
    /// without quotes, any other value as written, so a JSON null reads "null".
    /// </summary>
    public class JsonNode_Value : IJsonNode
    {
        private JsonElement _element;

        public JsonNode_Value(JsonElement element)
        {
            _element = element;
        }

        public int AsInt()
        {
            return (int)AsDouble();
        }

        public double AsDouble()
        {
            return double.Parse(ToString(), CultureInfo.InvariantCulture);
        }

        public bool IsNull()
        {
            return _element.ValueKind == JsonValueKind.Null;
        }

        public override string ToString()
        {
            return _element.ValueKind == JsonValueKind.String ? _element.GetString() : _element.GetRawText();
        }
    }

    /// <summary>
    /// A table: the array of its rows, each row an object with one key per column.
    /// </summary>
    public class JsonNode_Array : List<IDictionary<string, IJsonNode>>
    {
        public static JsonNode_Array Parse(string text)
        {
            JsonNode_Array rows = new JsonNode_Array();
            using (JsonDocument document = JsonDocument.Parse(text))
            {
                foreach (JsonElement row in document.RootElement.EnumerateArray())
                {
                    Dictionary<string, IJsonNode> record = new Dictionary<string, IJsonNode>();
                    foreach (JsonProperty cell in row.EnumerateObject())
                    {
                        record[cell.Name] = new JsonNode_Value(cell.Value.Clone());
                    }
                    rows.Add(record);
                }
            }
            return rows;
        }
    }
}
