/*
 * Static helpers that write an object as UTF-8 XML text to a stream and read one back, each using
 * a plain DataContractSerializer for TObject with no surrogate or resolver attached.
 */
using System.IO;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;

namespace NORRIRA.Core.Serialization
{
	#region class DataContractSerializer
	public static class DataContractSerializer
	{
		#region Serialize Member(s)
		public static void Serialize<TObject>(TObject obj, Stream stream)
		{
			// ownsStream is false, so disposing the writer flushes output but leaves the caller's
			// stream open.
			using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(stream, UTF8Encoding.UTF8, false))
			{
				var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(TObject));
				serializer.WriteObject(writer, obj);
			}
		}
		#endregion

		#region Deserialize Member(s)
		public static TObject Deserialize<TObject>(Stream stream)
		{
			// Reader quotas are the default-constructed ones.
			using (XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas()))
			{
				var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(TObject));
				TObject result = (TObject)serializer.ReadObject(reader);

				return result;
			}
		}
		#endregion
	}
	#endregion
}
