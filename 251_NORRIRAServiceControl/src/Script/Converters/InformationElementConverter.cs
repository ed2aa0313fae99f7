/*
 * Renames obsolete information element names in place. Each name element in the ServiceControl.xsd
 * namespace whose text is flagged obsolete gets its updated name, and the same document instance
 * is returned.
 */
namespace NORRIRA.ServiceControl.Script.Converters
{
    using System.Xml;

    using NORRIRA.IdentityRepository;

    internal class InformationElementConverter : IScriptConverter
    {
        public XmlDocument ConvertScript(XmlDocument source)
        {
            XmlNodeList nameElements = source.GetElementsByTagName("name", "ServiceControl.xsd");
            
            foreach (XmlNode nameElement in nameElements)
            {
                if (nameElement.InnerText.IsInformationElementNameObsolete())
                {
                    nameElement.InnerText = nameElement.InnerText.GetUpdatedInformationElementName();    
                }
            }

            return source;
        }
    }
}
