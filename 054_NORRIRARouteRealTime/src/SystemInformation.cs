/*
 * Collects hardware details of the machine, plus key and node-identity XML packed into one encoded
 * string, and writes the whole object to a store stream through a data-contract serializer.
 * InitializeAsync fills the hardware properties and BinaryData on a background task, marks the
 * object initialized and then flushes. Flush writes nothing until that flag is set and a writable
 * stream has been supplied through SetStore or SetStream. BinaryData comes from building an XML
 * document, raising every character code by three and Base64-encoding the ASCII bytes. Close and
 * disposal flush once more before the stream is released.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.Xml;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.ServiceModel;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Computer, Memory, BinaryData and the other properties assigned below are not declared here,
    /// so they come from the base route SystemInformation.
    /// </summary>
    internal class SystemInformation : NORRIRA.Route.SystemInformation
    {
        // Xml node names
        private static string RootNodeName
        {
            // Each call builds a new string from the byte array with UTF-8 and then zeroes the
            // array, so the name is never kept in a field; the other three name properties follow
            // the same pattern.
            get
            {
                byte[] rootNodeNameBytes = new byte[10] { 66, 105, 110, 97, 114, 121, 68, 97, 116, 97 };
                string rootNodeName = Encoding.UTF8.GetString(rootNodeNameBytes, 0, rootNodeNameBytes.Length);

                Array.Clear(rootNodeNameBytes, 0, rootNodeNameBytes.Length);

                return rootNodeName;
            }
        }

        private static string KeysName
        {
            get
            {
                byte[] keysNameBytes = new byte[4] { 75, 101, 121, 115 };

                string keysName = Encoding.UTF8.GetString(keysNameBytes, 0, keysNameBytes.Length);

                Array.Clear(keysNameBytes, 0, keysNameBytes.Length);

                return keysName;
            }
        }

        private static string NodeIdentitiesName
        {
            get
            {
                byte[] nodeIdentitiesNameBytes = new byte[14] { 78, 111, 100, 101, 73, 100, 101, 110, 116, 105, 116, 105, 101, 115 };
                
                string nodeIdentitiesName = Encoding.UTF8.GetString(nodeIdentitiesNameBytes, 0, nodeIdentitiesNameBytes.Length);

                Array.Clear(nodeIdentitiesNameBytes, 0, nodeIdentitiesNameBytes.Length);

                return nodeIdentitiesName;
            }
        }

        private static string NodeIdentityName
        {
            get
            {
                byte[] nodeIdentityName = new byte[12] { 78, 111, 100, 101, 73, 100, 101, 110, 116, 105, 116, 121 };
             
                string result = Encoding.UTF8.GetString(nodeIdentityName, 0, nodeIdentityName.Length);
                
                Array.Clear(nodeIdentityName, 0, nodeIdentityName.Length);

                return result;
            }
        }


        /// <summary>
        /// The surrogate is kept for Flush, which passes it to the serializer on every write.
        /// </summary>
        internal SystemInformation(IDataContractSurrogate dataContractSurrogate)
        {
            this.dataContractSurrogate = dataContractSurrogate;
        }

        internal Task InitializeAsync(IUnityContainer container)
        {
            // The null check runs before the task starts, so a missing container throws to the
            // caller instead of being traced inside the task.
            if (container == null)
            {
                throw new ArgumentNullException(SR.ErrExpectedRequirementFaild);
            }
            
            return Task.Factory.StartNew(delegate
            {
                // Exceptions are traced and swallowed, so the returned task completes normally; a
                // failure before isInitialized is set leaves the flag false, and later Flush calls
                // then write nothing.
                try
                {
                    // Resource information that shouldn't change.
                    Computer = HardwareEnvironment.Instance.Computer(false);
                    OperatingSystem = HardwareEnvironment.Instance.OperatingSystem(false);
                    Memory = HardwareEnvironment.Instance.Memory(false);
                    Disks = HardwareEnvironment.Instance.CurrentDisks(true);
                    Processors = HardwareEnvironment.Instance.CurrentProcessors(false);

                    // Falls back to NodeInformation.Empty when nothing is registered under
                    // RegisterName or when resolving yields null.
                    NodeInformation nodeInformation = NodeInformation.Empty;

                    if (container.IsRegistered<NodeInformation>(NodeInformation.RegisterName))
                    {
                        NodeInformation instance = container.Resolve<NodeInformation>(NodeInformation.RegisterName);
                        
                        if (instance != null)
                        {
                            nodeInformation = instance;
                        }
                    }

                    BinaryData = CreateBinaryData(nodeInformation);

                    // The flag is set only after BinaryData and the hardware values exist, so
                    // Flush never serializes a partly filled object.
                    isInitialized = true;

                    // This writes only if a stream is already set; if SetStore comes later, the
                    // data is written at the next Flush or Close.
                    Flush();
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.Log, TraceEventType.Error, SR.SocketStateChanged, ex.ToString());
                }
            });
        }

        /// <summary>
        /// Takes the system-information part of the route store as the target of later flushes.
        /// </summary>
        internal void SetStore(IRouteStore store)
        {
            SetStream(store.GetStream(PartDescriptors.SystemInformationPartDescriptor));
        }

        internal void SetStream(Stream value)
        {
            stream = value;
        }

        internal void Close()
        {
            if (stream != null)
            {
                Flush();

                // Flush runs first so the latest state is written before the stream closes.
                stream.Close();

                // Clearing the field makes a second Close, and any later Flush, a no-op.
                stream = null;
            }
        }

        internal void Flush()
        {
            if (stream != null)
            {
                if (stream.CanWrite)
                {
                    if (isInitialized)
                    {
                        // Rewinding and truncating makes the new serialization replace the old
                        // content instead of being appended to it.
                        stream.Position = 0;

                        stream.SetLength(0);

                        DataContractSurrogateSerializer.Serialize(this, stream, dataContractSurrogate);

                        // Trims any bytes that lie beyond the end of what was just serialized.
                        if (stream.Length > stream.Position)
                        {
                            stream.SetLength(stream.Position);
                        }

                        stream.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// Produces a declaration followed by one root element that holds the keys element and then
        /// the node-identities element; the root is appended last, after both children are
        /// attached.
        /// </summary>
        private static XmlDocument CreateDocument(NodeInformation nodeInformation)
        {
            XmlDocument xmlDoc = new XmlDocument();
            
            // Add new (root) element to the XML document
            XmlElement nodeHelloStatus = xmlDoc.CreateElement(string.Empty, RootNodeName, string.Empty);

            // Create XML Declaration 
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration(NodeConstants.XmlVersion,
                                                                 NodeConstants.XmlEncoding,
                                                                 null);

            //Add the new node to the document
            xmlDoc.AppendChild(xmldecl);
            nodeHelloStatus.AppendChild(ImportKeys(xmlDoc, nodeInformation));
            nodeHelloStatus.AppendChild(CreateNodeIdentities(xmlDoc));
            xmlDoc.AppendChild(nodeHelloStatus);

            return xmlDoc;
        }

        private static XmlElement ImportKeys(XmlDocument xmlDoc, NodeInformation nodeInformation)
        {
            XmlElement keysNode = xmlDoc.CreateElement(string.Empty, KeysName, string.Empty);

            // GetElementsByTagName matches Key elements at any depth of the node information
            // content.
            XmlNodeList keyList = nodeInformation.Content.GetElementsByTagName(Key.KeyName);

            foreach (XmlElement keyNode in keyList)
            {
                // ImportNode with deep set to true copies each element and its subtree into
                // xmlDoc, which is needed because a node owned by another document cannot be
                // appended directly.
                keysNode.AppendChild(xmlDoc.ImportNode(keyNode, true));
            }

            return keysNode;
        }

        private static XmlElement CreateNodeIdentities(XmlDocument xmlDoc)
        {
            XmlElement idsNode = xmlDoc.CreateElement(string.Empty, NodeIdentitiesName, string.Empty);

            XmlDocument icIc = NI.Instance.Content;
            // With no identity content the identities element is still added, just empty.
            if (icIc == null)
                return idsNode;

            XmlNodeList nodeList = icIc.GetElementsByTagName(NodeIdentityName);

            foreach (XmlElement identityNode in nodeList)
            {
                idsNode.AppendChild(xmlDoc.ImportNode(identityNode, true));
            }

            return idsNode;
        }

        private static string CreateBinaryData(NodeInformation nodeInformation)
        {
            XmlDocument xmlDocument = CreateDocument(nodeInformation);

            return Scramble(xmlDocument.OuterXml);
        }

        /// <summary>
        /// For example "&lt;a" (codes 60 and 97) becomes "?d" (63 and 100) before it is
        /// Base64-encoded.
        /// </summary>
        private static string Scramble(string s)
        {
            char[] scrambled = s.Select(ch => (char)(ch + 3)).ToArray();

            string ss = new string(scrambled);

            return EncodeTo64(ss);
        }

        private static string EncodeTo64(string value)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value);

            string s = Convert.ToBase64String(bytes);

            return s;
        }

        protected override void OnDispose(bool disposing)
        {
            // Close runs only while the object is not yet disposed; the disposing flag is not
            // consulted.
            if (Disposed == false)
            {
                Close();
            }
        }

        private Stream stream;

        private readonly IDataContractSurrogate dataContractSurrogate;

        private bool isInitialized;
    }
}
