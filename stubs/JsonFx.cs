// Stand-in for JsonFx: JsonReader.Deserialize hands on to System.Text.Json, reading public fields.
using System.Text.Json;

namespace JsonFx.Json {
	public static class JsonReader {
		public static T Deserialize<T>(string json) {
			return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
		}
	}
}
