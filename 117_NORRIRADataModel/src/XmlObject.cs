/*
 * A base class whose instances write themselves to XML text and are read back from it with
 * XmlSerializer.
 */
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace NORRIRA.DataModel
{
  [System.Serializable]
  public class XmlObject
  {
    public string ToXml()
    {
      // GetType() makes the serializer write the derived type's members, not only the base's.
      var serializer = new XmlSerializer(GetType());
      using (var stringWriter = new StringWriter(CultureInfo.InvariantCulture))
      {
        serializer.Serialize(stringWriter, this);
        return stringWriter.ToString();
      }
    }

    public static T FromXml<T>(string xml) where T : XmlObject
    {
      var serializer = new XmlSerializer(typeof(T));
      using (var reader = new StringReader(xml))
      {
        return serializer.Deserialize(reader) as T;
      }
    }

    #region protected constructors
    /// <summary>
    /// Only derived types can be created.
    /// </summary>
    protected XmlObject() { }
    #endregion protected constructors
  }
}
