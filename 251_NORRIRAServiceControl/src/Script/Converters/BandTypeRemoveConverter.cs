/*
 * Strips scriptBandType attributes with the values Fixed or Problematic from a script's XML by
 * plain text replacement. When nothing matches, the same document is returned; otherwise a newly
 * loaded document is returned.
 */
namespace NORRIRA.ServiceControl.Script.Converters
{
    using System.Xml;
    internal class BandTypeRemoveConverter : IScriptConverter
    {
        public XmlDocument ConvertScript(XmlDocument source)
        {
            if (string.IsNullOrEmpty(source.InnerXml))
            {
                return source;
            }

            var convertedXml = source.InnerXml.Replace("scriptBandType=\"Fixed\"", string.Empty).Replace("scriptBandType=\"Problematic\"", string.Empty);
            if (convertedXml == source.InnerXml)
            {
                return source;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(convertedXml);

            return doc;
        }
    }
}
