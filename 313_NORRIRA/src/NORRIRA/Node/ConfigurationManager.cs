/*
 * Holds one process-wide configuration object, reached through Instance, which exposes an XML
 * document, an integer type and a ConfigurationValues view built from that document. The view is
 * built from content on the first read of Extract and then stored, so every later read returns
 * that same object and later edits to the document do not rebuild it.
 */
using System;
using System.Xml;

namespace NORRIRA.Node
{
    public class ConfigurationManager
    {

        #region member variables
        private static ConfigurationManager instance;

        private XmlDocument content;
        private ConfigurationValues values;
        private int type;
        #endregion

        #region properties
        public static ConfigurationManager Instance
        {
            get
            {
                return instance;
            }
        }
        public XmlDocument Content
        {
            get
            {
                return content;
            }
        }
        public ConfigurationValues Extract
        {
            get
            {
                return values ?? (values = new ConfigurationValues(content));
            }
        }
        public int Type
        {
            get
            {
                return type;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// The static constructor runs before any static member of the type is used, so Instance
        /// never returns null.
        /// </summary>
        static ConfigurationManager()
        {
            instance = new ConfigurationManager();
        }
        #endregion

    }
}
