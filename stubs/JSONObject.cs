// Stands in for the JSONObject library (global JSONObject class) used by the iOS store bridge
// (DalrerelStoreKit): a small JSON object model that parses and prints real JSON.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

public class JSONObject
{
	public enum Type
	{
		NULL,
		STRING,
		NUMBER,
		OBJECT,
		ARRAY,
		BOOL
	}

	private Type type;
	private readonly List<string> keys = new List<string>();

	public List<JSONObject> list { get; private set; } = new List<JSONObject>();
	public string str { get; private set; }
	public float n { get; private set; }
	public long i { get; private set; }
	public bool b { get; private set; }

	public JSONObject(Type t)
	{
		type = t;
	}

	/// <summary>
	/// Parses the text; text that is not JSON gives a NULL object.
	/// </summary>
	public JSONObject(string str)
	{
		try
		{
			using (JsonDocument doc = JsonDocument.Parse(str))
				Fill(doc.RootElement);
		}
		catch (JsonException)
		{
			type = Type.NULL;
		}
	}

	private JSONObject(JsonElement e)
	{
		Fill(e);
	}

	private void Fill(JsonElement e)
	{
		switch (e.ValueKind)
		{
			case JsonValueKind.Object:
				type = Type.OBJECT;
				foreach (JsonProperty p in e.EnumerateObject())
				{
					keys.Add(p.Name);
					list.Add(new JSONObject(p.Value));
				}
				break;
			case JsonValueKind.Array:
				type = Type.ARRAY;
				foreach (JsonElement item in e.EnumerateArray())
					list.Add(new JSONObject(item));
				break;
			case JsonValueKind.String:
				type = Type.STRING;
				str = e.GetString();
				break;
			case JsonValueKind.Number:
				type = Type.NUMBER;
				n = (float)e.GetDouble();
				long l;
				i = e.TryGetInt64(out l) ? l : (long)e.GetDouble();
				break;
			case JsonValueKind.True:
			case JsonValueKind.False:
				type = Type.BOOL;
				b = e.GetBoolean();
				break;
			default:
				type = Type.NULL;
				break;
		}
	}

	private static JSONObject StringObject(string val)
	{
		return new JSONObject(Type.STRING) { str = val };
	}

	/// <summary>
	/// Appends a string element to an array.
	/// </summary>
	public void Add(string str)
	{
		type = Type.ARRAY;
		list.Add(StringObject(str));
	}

	public void AddField(string name, string val)
	{
		AddField(name, StringObject(val));
	}

	public void AddField(string name, JSONObject obj)
	{
		type = Type.OBJECT;
		keys.Add(name);
		list.Add(obj);
	}

	/// <summary>
	/// The field's value, or null if this is not an object with that field.
	/// </summary>
	public JSONObject GetField(string name)
	{
		int index = type == Type.OBJECT ? keys.IndexOf(name) : -1;
		return index < 0 ? null : list[index];
	}

	public string Print()
	{
		var stream = new MemoryStream();
		using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
			Write(writer);
		return Encoding.UTF8.GetString(stream.ToArray());
	}

	private void Write(Utf8JsonWriter w)
	{
		switch (type)
		{
			case Type.OBJECT:
				w.WriteStartObject();
				for (int k = 0; k < keys.Count; k++)
				{
					w.WritePropertyName(keys[k]);
					list[k].Write(w);
				}
				w.WriteEndObject();
				break;
			case Type.ARRAY:
				w.WriteStartArray();
				foreach (JSONObject item in list)
					item.Write(w);
				w.WriteEndArray();
				break;
			case Type.STRING:
				w.WriteStringValue(str);
				break;
			case Type.NUMBER:
				if (n == i)
					w.WriteNumberValue(i);
				else
					w.WriteNumberValue(n);
				break;
			case Type.BOOL:
				w.WriteBooleanValue(b);
				break;
			default:
				w.WriteNullValue();
				break;
		}
	}
}
