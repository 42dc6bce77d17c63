// Stand-in for SimpleJSON's JSONNode, which no registry serves: a small replacement on System.Text.Json
// with only the members that GetJSON calls.
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONNode
    {
        private readonly JsonElement element;

        private JSONNode(JsonElement element)
        {
            this.element = element;
        }

        // Empty text, as a failed download gives, is no node at all.
        public static JSONNode Parse(string text)
        {
            return string.IsNullOrEmpty(text) ? null : new JSONNode(JsonDocument.Parse(text).RootElement);
        }

        // An object's member by key; an array's element by its index written as text. Missing gives null.
        public JSONNode this[string key]
        {
            get
            {
                if (element.ValueKind == JsonValueKind.Array)
                {
                    return int.TryParse(key, out var i) && i >= 0 && i < element.GetArrayLength() ? new JSONNode(element[i]) : null;
                }
                return element.ValueKind == JsonValueKind.Object && element.TryGetProperty(key, out var child) ? new JSONNode(child) : null;
            }
        }

        public int Count
        {
            get { return element.GetArrayLength(); }
        }

        public static implicit operator string(JSONNode node)
        {
            if (node == null) return null;
            return node.element.ValueKind == JsonValueKind.String ? node.element.GetString() : node.element.GetRawText();
        }

        public static explicit operator int(JSONNode node)
        {
            return int.Parse((string)node);
        }
    }
}
