/*
 * Static text helpers for the service data. They turn objects into JSON and back with the
 * data-contract JSON serializer, remove hyphens from the key part of JSON lines, decode Base64
 * into text and cut out the span between two markers. The helpers share no state and can be called
 * in any order.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace LormeMex.Bvsk
{
	public class BvskConverter
	{

		#region Public

		public static string JsonStringReplace_Bindestrich(string jsonString)
		{
			string result = string.Empty;
			if (!string.IsNullOrEmpty(jsonString))
			{
				// The '\n' separators are not put back, so the result is one line. A '\r' stays at
				// the end of its piece.
				string[] stringArrayByNewLine = jsonString.Split('\n');

				foreach (string item in stringArrayByNewLine)
				{
					if (item.IndexOf(":") > -1)
					{
						string[] itemArrayByColon = item.Split(':');
						if (itemArrayByColon.Length > 1)
						{
							// Hyphens are removed only before the first colon. For example,
							// `"case-id": "a-b:c"` becomes `"caseid":  "a-b:c"`, with the value
							// untouched and its inner colon rejoined.
							result += itemArrayByColon[0].Replace("-", string.Empty) + ": ";
						}
						for (int i = 1; i < itemArrayByColon.Length; i++)
						{
							result += (i > 1 ? ":" : string.Empty) + itemArrayByColon[i];
						}
					}
					else
					{
						result += item;
					}
				}
			}
			return result;
		}

		public static string Serialize<T>(T obj)
		{
			// The runtime type of obj picks the contract, so a derived object is written with its
			// own members. A null obj throws at GetType.
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
			MemoryStream memoryStream = new MemoryStream();
			serializer.WriteObject(memoryStream, obj);
			string result = Encoding.UTF8.GetString(memoryStream.ToArray());
			return result;
		}

		public static T Deserialize<T>(string jsonString)
		{
			// The new instance only supplies the type, so T needs a public parameterless
			// constructor. The instance is then replaced by what ReadObject returns.
			T result = (T)Activator.CreateInstance(typeof(T));
			using (MemoryStream memoryStream = new MemoryStream(Encoding.Unicode.GetBytes(jsonString)))
			{
				DataContractJsonSerializer serializer = new DataContractJsonSerializer(result.GetType());
				result = (T)serializer.ReadObject(memoryStream);
				memoryStream.Close();
				return result;
			}
		}

		public static string ConvertFromBase64String(string base64String)
		{
			byte[] base64StringStream = Convert.FromBase64String(base64String);
			// Invalid Base64 throws FormatException. The bytes are read as UTF-8, and the
			// ISO-8859-1 declaration is removed so the text no longer names another encoding.
			string resultString = new UTF8Encoding(true).GetString(base64StringStream);
			resultString = resultString.Replace("encoding=\"ISO-8859-1\"", string.Empty);
			return resultString;
		}

		public static string Substring(string inputString, string searchSequenceStart, string searchSequenceEnd)
		{
			string resultString = string.Empty;
			if (!string.IsNullOrEmpty(inputString))
			{
				int startIndex = inputString.IndexOf(searchSequenceStart);
				int endIndex = inputString.IndexOf(searchSequenceEnd);
				// Only the first hit of each marker counts. For "x<a>1</a>y" with "<a>" and
				// "</a>", the start is 1, the end is 5+4=9, and the result is "<a>1</a>" with both
				// markers included.
				if (startIndex != -1 && endIndex != -1 && startIndex < endIndex)
				{
					endIndex += searchSequenceEnd.Length;
					resultString = inputString.Substring(startIndex, endIndex - startIndex);
				}
			}
			return resultString;
		}

		#endregion
	}
}
