using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Xml;
using NORRIRA.Domain.Addition;
namespace NORRIRA.Domain.Route.RealTime
{
    /// <summary>
    /// Defines a real-time node information including <see cref="XmlDocument"/>, which published via
    /// <see cref="IRealTimeClient"/> and subscribed by <see cref="IRealTimeProxy"/> on server side.
    /// </summary>
    public sealed class NodeInformation
    {
        public static readonly string KeysName;
        public static readonly string RegisterName;

        XmlDocument yr;

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeInformation"/> class using <c>Authenticator</c> information.
        /// </summary>
        /// <param name="issuer">The <see cref="Key"/> represents the issuer name.</param>
        /// <param name="customerName">The <see cref="Key"/> represents the customer name.</param>
        /// <param name="licenseIdentity">The <see cref="Key"/> represents the license identity.</param>
        public NodeInformation(Key issuer, Key customerName, Key licenseIdentity)
            : this(issuer, customerName, licenseIdentity, 6)
        { }

        /// <summary>
        /// Gets the <see cref="XmlDocument"/> containing all information about this node.
        /// </summary>
        public XmlDocument Content
        {
            get { return yr; }
            private set { yr = value; }
        }

        static XmlDocument CreateDocument(Key[] keys)
        {
            XmlDocument document = new XmlDocument();

            XmlDeclaration declaration = document.CreateXmlDeclaration(
                "1.0", "utf-8", null);
            document.AppendChild(declaration);

            XmlNode root = document.CreateElement(KeysName);
            foreach (Key k in keys)
                root.AppendChild(document.ImportNode(k.XmlElement, true));
            document.AppendChild(root);

            return document;
        }

        /// <summary>
        /// Gets an empty NodeInformation object.
        /// </summary>
        internal static NodeInformation Empty
        {
            get { return new NodeInformation(CurrentKey.Empty, CurrentKey.Empty, CurrentKey.Empty); }
        }

        #region Operations

        static NodeInformation()
        {
            KeysName = np30a.mzy8ei09s("", 11928);
            RegisterName = np30a.mzy8ei09s("", 9408);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeInformation"/> class using <c>Authenticator</c> information.
        /// </summary>
        /// <param name="issuer">The <see cref="Key"/> represents the issuer name.</param>
        /// <param name="customerName">The <see cref="Key"/> represents the customer name.</param>
        /// <param name="licenseIdentity">The <see cref="Key"/> represents the license identity.</param>
        /// <param name="reserved">Not used.</param>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public NodeInformation(Key issuer, Key customerName, Key licenseIdentity, int reserved)
        {
            if (issuer == null)
                throw new ArgumentNullException(np30a.mzy8ei09s("", 58700));
            if (customerName == null)
                throw new ArgumentNullException(np30a.mzy8ei09s("", 45429));
            if (licenseIdentity == null)
                throw new ArgumentNullException(np30a.mzy8ei09s("", 37765));

            Key[] keys = { issuer, customerName, licenseIdentity };
            Content = CreateDocument(keys);
        }
        #endregion
    }
}
