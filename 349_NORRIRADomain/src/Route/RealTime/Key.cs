/*
 * Builds and holds a small XML element for a key. CreateXmlElement makes an element in its own new
 * XmlDocument, with the value as its text and the type and version as attributes. The element and
 * attribute names come from the three byte-built name properties. The protected constructor checks
 * its arguments before building the element. The internal default constructor skips those checks
 * and builds a blank element, which CurrentKey.Empty relies on. NodeInformation imports these
 * elements into one shared document with ImportNode, because each element belongs to a different
 * document.
 */
using System;
using System.Text;
using System.Globalization;
using System.Security.Permissions;
using System.Xml;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Domain.Route.RealTime
{
    /// <summary>
    /// Represents an base <see cref="Key"/> value.
    /// </summary>
    public abstract class Key
    {
        /// <summary>
        /// Backing field for XmlElement. It is set once in a constructor, and the private setter
        /// keeps derived types and callers from replacing it.
        /// </summary>
        XmlElement yo;

        internal static string KeyName
        {
            get
            {
                // The name is built from fixed bytes shifted by fixed offsets and then decoded as
                // UTF-8, so every call returns a new string instance.
                byte[] literalBytes = new byte[3];
                literalBytes[0] = 66;
                literalBytes[1] = 96;
                literalBytes[2] = 119;

                literalBytes[0] = (byte)(literalBytes[0] + 9);
                literalBytes[1] = (byte)(literalBytes[1] + 5);
                literalBytes[2] = (byte)(literalBytes[2] + 2);

                string value = Encoding.UTF8.GetString(literalBytes, 0, literalBytes.Length);
                // Only the temporary byte array is zeroed. The returned string is not affected.
                Array.Clear(literalBytes, 0, literalBytes.Length);

                return value;
            }
        }

        internal XmlElement XmlElement
        {
            get { return yo; }
            private set { yo = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Key"/> class using default values.
        /// </summary>
        internal Key()
        {
            // Uses version 0.0 on purpose. The protected constructor would reject it, so only this
            // path produces blank keys.
            XmlElement = CreateXmlElement(string.Empty, new Version(0, 0), string.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Key"/> class using the specified type, version and value.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="version">The version.</param>
        /// <param name="value">The value.</param>
        protected Key(string type, Version version, string value)
        {
            if (string.IsNullOrEmpty(type))
                throw new ArgumentException(np30a.mzy8ei09s("", 49705), np30a.mzy8ei09s("", 3194));
            if (version == null)
                throw new ArgumentNullException(np30a.mzy8ei09s("", 57880));
            // Only Major and Minor are tested. For example, new Version(0, 5) passes, but new
            // Version(0, 0, 1) throws because its Build number is ignored here.
            if (version.Major == 0 && version.Minor == 0)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, np30a.mzy8ei09s("", 43017), version.Major, version.Minor));
            // A null value becomes empty text, so the element still gets a text node.
            if (value == null)
                value = string.Empty;

            XmlElement = CreateXmlElement(type, version, value);
        }

        static XmlElement CreateXmlElement(string type, Version version, string value)
        {
            // Each key gets its own document. Callers must import the element before appending it
            // to another document.
            XmlDocument document = new XmlDocument();
            XmlElement element = document.CreateElement(KeyName);
            element.AppendChild(document.CreateTextNode(value));
            element.SetAttribute(TypeName, type);
            // Version.ToString writes only the parts that were given, so new Version(1, 2) becomes
            // "1.2".
            element.SetAttribute(VersionName, version.ToString());
            return element;
        }

        static string TypeName
        {
            get
            {
                byte[] literalBytes = new byte[4];
                literalBytes[0] = 74;
                literalBytes[1] = 117;
                literalBytes[2] = 107;
                literalBytes[3] = 90;

                literalBytes[0] = (byte)(literalBytes[0] + 10);
                literalBytes[1] = (byte)(literalBytes[1] + 4);
                literalBytes[2] = (byte)(literalBytes[2] + 5);
                literalBytes[3] = (byte)(literalBytes[3] + 11);

                string value = Encoding.UTF8.GetString(literalBytes, 0, literalBytes.Length);
                Array.Clear(literalBytes, 0, literalBytes.Length);
                return value;
            }
        }

        static string VersionName
        {
            get
            {
                byte[] literalBytes = new byte[7];
                literalBytes[0] = 72;
                literalBytes[1] = 88;
                literalBytes[2] = 111;
                literalBytes[3] = 105;
                literalBytes[4] = 100;
                literalBytes[5] = 98;
                literalBytes[6] = 106;

                literalBytes[0] = (byte)(literalBytes[0] + 14);
                literalBytes[1] = (byte)(literalBytes[1] + 13);
                literalBytes[2] = (byte)(literalBytes[2] + 3);
                literalBytes[3] = (byte)(literalBytes[3] + 10);
                literalBytes[4] = (byte)(literalBytes[4] + 5);
                literalBytes[5] = (byte)(literalBytes[5] + 13);
                literalBytes[6] = (byte)(literalBytes[6] + 4);

                string value = Encoding.UTF8.GetString(literalBytes, 0, literalBytes.Length);
                Array.Clear(literalBytes, 0, literalBytes.Length);
                return value;
            }
        }
    }

    /// <summary>
    /// Represents an instance of <see cref="Key"/> which <see cref="KeyTypes"/> is <b>Current</b>.
    /// </summary>
    public sealed class CurrentKey : Key
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentKey"/> class using default value.
        /// </summary>
        private CurrentKey() { }

        internal static CurrentKey Empty
        {
            // Returns a fresh instance on every read, so keys from separate calls never share one
            // element.
            get { return new CurrentKey(); }
        }
    }
}
