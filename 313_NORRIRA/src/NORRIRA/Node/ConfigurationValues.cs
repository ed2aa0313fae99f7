/*
 * Holds two Value entries filled from an XML document and picks which one callers get by default:
 * Default returns the extended entry when useExtended is set and the plain entry otherwise, while
 * Extended always returns the extended one.
 */
using System.Xml;

namespace NORRIRA.Node
{
    public partial class ConfigurationValues
    {

        #region member variables
        private Value defaultValue;
        private Value extendedValue;
        private bool useExtended;
        #endregion

        #region constructor
        public ConfigurationValues(XmlDocument pXmlDocument)
        {
            // Both entries and the flag are set before Load runs, so both properties return a
            // non-null Value even if Load assigns neither entry.
            defaultValue = new Value(string.Empty);
            extendedValue = new Value(string.Empty);
            useExtended = false;
            Load(pXmlDocument);
        }
        #endregion

        #region properties
        public Value Default
        {
            get
            {
                if (useExtended)
                {
                    return extendedValue;
                }
                return defaultValue;
            }
        }
        public Value Extended
        {
            get
            {
                return extendedValue;
            }
        }
        #endregion

    }
}
