// Stand-in for XUPorter's MiniJSON (JSON text to Hashtable/ArrayList and back), handed on to System.Text.Json.
using System.Collections;
using System.Linq;
using System.Text.Json;

public static class MiniJSON
{
    /// <summary>Objects become Hashtable, arrays ArrayList, numbers double; null when the text is not JSON.</summary>
    public static object jsonDecode(string json)
    {
        if (json == null)
            return null;
        try
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
                return Conv(doc.RootElement);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    public static string jsonEncode(object json)
    {
        return JsonSerializer.Serialize(json);
    }

    static object Conv(JsonElement e)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.Object:
                Hashtable h = new Hashtable();
                foreach (JsonProperty p in e.EnumerateObject())
                    h[p.Name] = Conv(p.Value);
                return h;
            case JsonValueKind.Array: return new ArrayList(e.EnumerateArray().Select(Conv).ToArray());
            case JsonValueKind.String: return e.GetString();
            case JsonValueKind.Number: return e.GetDouble();
            case JsonValueKind.True: return true;
            case JsonValueKind.False: return false;
            default: return null;
        }
    }
}
