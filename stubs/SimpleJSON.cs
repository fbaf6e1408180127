// Stand-in for the SimpleJSON library: JSON.Parse and the JSONNode members Demo reads, handed on
// to System.Text.Json. Not SimpleJSON's code.
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SimpleJSON
{
	public static class JSON
	{
		public static JSONNode Parse(string text) { return new JSONNode(JsonNode.Parse(text)); }
	}

	public class JSONNode
	{
		readonly JsonNode node;

		internal JSONNode(JsonNode node) { this.node = node; }

		/// <summary>A member by name; a missing one reads as empty.</summary>
		public JSONNode this[string key] { get { return new JSONNode((node as JsonObject)?[key]); } }

		/// <summary>The i-th member of an object or array.</summary>
		public JSONNode this[int index]
		{
			get
			{
				if (node is JsonArray array)
					return new JSONNode(index < array.Count ? array[index] : null);
				JsonObject obj = node as JsonObject;
				return new JSONNode(obj != null && index < obj.Count ? obj.ElementAt(index).Value : null);
			}
		}

		public string Value
		{
			get
			{
				if (node == null)
					return "";
				return node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();
			}
		}

		public int AsInt { get { return int.TryParse(Value, out int v) ? v : (double.TryParse(Value, out double d) ? (int)d : 0); } }

		public override string ToString() { return node == null ? "" : node.ToJsonString(); }
	}
}
