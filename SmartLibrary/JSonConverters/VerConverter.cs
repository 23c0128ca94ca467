/*
 * Converts System.Version to and from a JSON object with integer Major, Minor, Build and Revision
 * fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SmartLibrary.JSonConverters
{
	public class VerConverter : JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// Written in the object form that ReadJson reads; handing the Version itself back to
			// the serializer would call this converter again without end.
			Version version = (Version)value;
			serializer.Serialize(writer, new Dictionary<string, int>
			{
				{ "Major", version.Major },
				{ "Minor", version.Minor },
				{ "Build", version.Build },
				{ "Revision", version.Revision }
			});
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
									   JsonSerializer serializer)
		{
			
			Dictionary<string, int> obj = serializer.Deserialize<Dictionary<string, int>>(reader);
			// Negative parts become 0 because the Version constructor rejects them: new Version(1,
			// 2) has Build and Revision of -1, is written with -1, and reads back as 1.2.0.0. A
			// missing key throws KeyNotFoundException.
			Version version = new Version((obj["Major"] < 0 ? 0 : obj["Major"]),
			                              (obj["Minor"] < 0 ? 0 : obj["Minor"]),
			                              (obj["Build"] < 0 ? 0 : obj["Build"]),
			                              (obj["Revision"] < 0 ? 0 : obj["Revision"]));
			
			return version;
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(Version);
		}
	}
}
