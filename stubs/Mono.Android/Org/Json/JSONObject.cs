// Stand-in for org.json.JSONObject: a JSON object over System.Text.Json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		readonly JsonObject json;

		public JSONObject () { json = new JsonObject (); }
		public JSONObject (string text) { json = JsonNode.Parse (text) as JsonObject ?? throw new JSONException ("not a JSON object: " + text); }
		JSONObject (JsonObject json) { this.json = json; }
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		JsonObject Json => ((JSONObject) JavaObject).json;

		// org.json.JSONObject, for the Java side
		public bool has (string name) => Json [name] != null;
		public string getString (string name) => Json [name]?.ToString () ?? throw new JSONException ($"JSONObject[\"{name}\"] not found.");
		public string optString (string name, string fallback) => Json [name]?.ToString () ?? fallback;
		public int optInt (string name, int fallback) => Json [name] is JsonValue v && v.TryGetValue<int> (out var i) ? i : fallback;
		public long optLong (string name, long fallback) => Json [name] is JsonValue v && v.TryGetValue<long> (out var l) ? l : fallback;
		public bool optBoolean (string name) => Json [name] is JsonValue v && v.TryGetValue<bool> (out var b) && b;
		public JSONObject optJSONObject (string name) => Json [name] is JsonObject o ? new JSONObject (o) : null;
		public IEnumerable<string> keys () => Json.Select (p => p.Key).ToList ();
		public JSONObject put (string name, object value)
		{
			// Unlike org.json, null keeps the name with a JSON null rather than removing it, a
			// JSONObject is stored as a deep copy, not shared, and other numbers become strings.
			Json [name] = value switch {
				null => null,
				JSONObject o => o.Json.DeepClone (),
				bool b => b, int i => i, long l => l,
				_ => value.ToString (),
			};
			return this;
		}
		public override string toString () => Json.ToJsonString ();
	}
}
