/*
 * Builds a ProbeManager object model from SAX-style callbacks over an XML description of enums and
 * probes. BeginElement and EndElement pick a handler by element name; the begin handlers read
 * attributes into new Enum, EnumData, Probe, Data, InfoElement or IeData objects held in "current"
 * fields, and the end handlers attach each object to its parent. A stack of open element names
 * lets Characters send text inside a description element to the current enum, probe or ie data,
 * chosen by m_currentNodeType. Unknown data type names are recorded as errors rather than stopping
 * the parse, and are read back through HasErrors and ErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public class ProbeManagerSaxBuilder
    {
        /// <summary>
        /// Records which kind of object is open so that description text and data elements reach
        /// the right owner; the begin handlers for enum, probe and iedata set it, and only the ends
        /// of enum and probe reset it to NoneNode.
        /// </summary>
        enum NodeType { NoneNode, EnumNode, ProbeNode, IeDataNode };

        /// <summary>
        /// Target model, which must be set through the ProbeManager property before a probemanager,
        /// enum or probe element arrives, because those handlers dereference it without a check.
        /// </summary>
        private ProbeManager m_pProbeManager;
        private NodeType m_currentNodeType;
        /// <summary>
        /// Names of the currently open elements, innermost last; BeginElement pushes every name,
        /// including ones it has no handler for, and EndElement pops the last entry.
        /// </summary>
        private List<string> m_elementStack;
        /// <summary>
        /// Each current field keeps the most recently begun object of its kind until a later begin
        /// handler replaces it, so end handlers attach whatever object was begun last.
        /// </summary>
        private Enum m_currentEnum;
        private Probe m_currentProbe;
        private Data m_currentData;
        private InfoElement m_currentInfoElement;
        private IeData m_currentIeData;
        private bool m_hasErrors;
        private List<string> m_errorInfo;
        /// <summary>
        /// Element names are matched with the string == operator, so matching is exact and
        /// case-sensitive.
        /// </summary>
        private const string EN_ProbeManager = "probemanager";
        private const string EN_Enum = "enum";
        private const string EN_EnumData = "enumdata";
        private const string EN_Probe = "probe";
        private const string EN_Data = "data";
        private const string EN_Description = "description";
        private const string EN_InfoElement = "infoelement";
        private const string EN_IeData = "iedata";
        private const string EN_CustomData = "customdata";

        /// <summary>
        /// Probe manager sax builder constructor
        /// </summary>
        public ProbeManagerSaxBuilder()
        {
            m_currentNodeType = NodeType.NoneNode;
            m_elementStack = new List<string>();
            m_errorInfo = new List<string>();
            // Resets the error flag as well as the just-created list, so a new builder starts with
            // HasErrors false.
            ClearErrors();
        }

        /// <summary>
        /// Gets or sets ProbeManager
        /// </summary>
        public ProbeManager ProbeManager
        {
            get { return m_pProbeManager; }
            set { m_pProbeManager = value; }
        }

        /// <summary>
        /// Clears possible errors
        /// </summary>
        public void ClearErrors()
        {
            m_hasErrors = false;
            m_errorInfo.Clear();
        }

        /// <summary>
        /// Tells if there were errors
        /// </summary>
        public bool HasErrors
        {
            get { return m_hasErrors; }
        }

        /// <summary>
        /// Returns the information of the errors found
        /// </summary>
        public ReadOnlyCollection<String> ErrorInfo
        {
            // A new read-only wrapper is made on each call; it wraps the live list rather than a
            // copy, so errors added later also show through it.
            get { return new ReadOnlyCollection<String>(m_errorInfo); }
        }

        /// <summary>
        /// Called by SAX Parser when element begins in xml being parsed
        /// </summary>
        /// <param name="elementName">Name of parsed (current) element</param>
        /// <param name="saxAttributes">attributes of the parsed xml-element</param>
        public void BeginElement(string elementName, Dictionary<string, string> saxAttributes)
        {
            // The name is pushed before dispatch so that text inside elements with no handler,
            // such as description, can still be matched in Characters.
            m_elementStack.Add(elementName);

            // Names with no branch here, description among them, are only pushed onto the stack;
            // customdata is listed but does nothing.
            if (elementName == EN_ProbeManager)
                BeginProbeManagerElement(saxAttributes);
            else if (elementName == EN_Enum)
                BeginEnumElement(saxAttributes);
            else if (elementName == EN_EnumData)
                BeginEnumDataElement(saxAttributes);
            else if (elementName == EN_Probe)
                BeginProbeElement(saxAttributes);
            else if (elementName == EN_Data)
                BeginDataElement(saxAttributes);
            else if (elementName == EN_InfoElement)
                BeginInfoElementElement(saxAttributes);
            else if (elementName == EN_IeData)
                BeginIeDataElement(saxAttributes);
            else if (elementName == EN_CustomData)
                 /* Empty on purpose */ ;
        }

        /// <summary>
        /// Called by SAX Parser when element ends in xml being parsed
        /// </summary>
        /// <param name="elementName">Name of parsed (current) element</param>
        public void EndElement(string elementName)
        {
            // The index of the top entry is taken before the handler runs and is popped afterwards
            // for every name, assuming the parser reports ends in the reverse order of begins.
            int item_count = m_elementStack.Count - 1;
           
            if (elementName == EN_ProbeManager)
                 /* Empty on purpose */ ;
            else if (elementName == EN_Enum)
                EndEnumElement();
            else if (elementName == EN_EnumData)
                 /* Empty on purpose */ ;
            else if (elementName == EN_Probe)
                     EndProbeElement();
            else if (elementName == EN_Data)
                EndDataElement();
            else if (elementName == EN_InfoElement)
                EndInfoElementElement();
            else if (elementName == EN_IeData)
                EndIeDataElement();
            else if (elementName == EN_CustomData)
                 /* Empty on purpose */ ;

            m_elementStack.RemoveAt(item_count);
        }

        /// <summary>
        /// Called by SAX Parser between element start and element end in XML
        /// </summary>
        /// <param name="chars"></param>
        public void Characters(string chars)
        {
            // With stack [probemanager, probe, description] this is 2, so the top is description;
            // text is considered only when at least two elements are open, which skips text
            // directly under the root.
            int item_count = m_elementStack.Count - 1;

            if (item_count > 0)
            {
                string lastElement = m_elementStack[item_count];
                // Text in any other element is ignored; if the parser delivers one description in
                // several chunks, each chunk goes to AddDescription separately.
                if (lastElement == EN_Description)
                {
                    // The owner is chosen by node type, not by the parent element name, so a
                    // description under iedata goes to the ie data while the type is IeDataNode.
                    if (m_currentNodeType == NodeType.EnumNode)
                    {
                        m_currentEnum.AddDescription(chars);
                    }
                    else if (m_currentNodeType == NodeType.ProbeNode)
                    {
                        m_currentProbe.AddDescription(chars);
                    }
                    else if (m_currentNodeType == NodeType.IeDataNode)
                    {
                        m_currentIeData.AddDescription(chars);
                    }
                }
            }
        }

        private void AddError(string errorInfo)
        {
            m_hasErrors = true;
            m_errorInfo.Add(errorInfo);
        }

        private void BeginProbeManagerElement(Dictionary<string, string> saxAttributes)
        {
            // Each of the four attributes is optional; a missing one leaves the manager's existing
            // value unchanged.
            if (saxAttributes.ContainsKey("revision"))
            {
                string id = saxAttributes["revision"];
                m_pProbeManager.Revision = id;
            }

            if (saxAttributes.ContainsKey("date"))
            {
                string id = saxAttributes["date"];
                m_pProbeManager.Date = id;
            }

            if (saxAttributes.ContainsKey("label"))
            {
                string id = saxAttributes["label"];
                m_pProbeManager.DatabaseLabel = id;
            }

            if (saxAttributes.ContainsKey("branch"))
            {
                string id = saxAttributes["branch"];
                m_pProbeManager.Branch = id;
            }
        }

        private void BeginEnumElement(Dictionary<string, string> saxAttributes)
        {
            m_currentNodeType = NodeType.EnumNode;
            // The Enum is created only when a name attribute is present.
            if (saxAttributes.ContainsKey("name"))
            {
                string name = saxAttributes["name"];
                m_currentEnum = new Enum(name);
            }
        }

        /// <summary>
        /// Hands the current enum to the manager and clears the node type, so later description
        /// text is not routed to it.
        /// </summary>
        private void EndEnumElement()
        {
            m_pProbeManager.AddEnum(m_currentEnum);
            m_currentNodeType = NodeType.NoneNode;
        }

        /// <summary>
        /// A missing value defaults to 0, and a missing name or description to an empty string; a
        /// non-integer value makes Convert.ToInt32 throw, and nothing here catches it.
        /// </summary>
        private void BeginEnumDataElement(Dictionary<string, string> saxAttributes)
        {
            int value = 0;
            string name = "";
            string description = "";
            if (saxAttributes.ContainsKey("value"))
            {
                string id = saxAttributes["value"];
                value = Convert.ToInt32(id, CultureInfo.InvariantCulture);
            }

            if (saxAttributes.ContainsKey("name"))
            {
                name = saxAttributes["name"];
            }

            if (saxAttributes.ContainsKey("description"))
            {
                description = saxAttributes["description"];
            }

            // Each enumdata item is added at once to the enum begun most recently, so it must
            // appear inside an enum element.
            m_currentEnum.AddEnumDataItem(new EnumData(value, name, description));
        }

        /// <summary>
        /// The id attribute becomes the domain, name the notation and revision the final string
        /// argument; for example, id="5" sub="2" gives new Probe(5, name, 2, revision). The loop
        /// runs once and exits at the break.
        /// </summary>
        private void BeginProbeElement(Dictionary<string, string> saxAttributes)
        {
            m_currentNodeType = NodeType.ProbeNode;
            int domain = 0;
            string torNotation = "";
            int sub = 0;
            string id = "";
            while (1 == 1)
            {
                if (saxAttributes.ContainsKey("id"))
                {
                    string idStr = saxAttributes["id"];
                    domain = Convert.ToInt32(idStr, CultureInfo.InvariantCulture);
                }

                if (saxAttributes.ContainsKey("name"))
                    torNotation = saxAttributes["name"];

                if (saxAttributes.ContainsKey("sub"))
                {
                    string idStr = saxAttributes["sub"];
                    sub = Convert.ToInt32(idStr, CultureInfo.InvariantCulture);
                }
                if (saxAttributes.ContainsKey("revision"))
                {
                    id = saxAttributes["revision"];
                }
                break;
            }
            m_currentProbe = new Probe(domain, torNotation, sub, id);
        }

        /// <summary>
        /// The probe is added to the manager only when its end tag arrives, after its data and info
        /// elements have been attached.
        /// </summary>
        private void EndProbeElement()
        {
            m_pProbeManager.AddProbe(m_currentProbe);

            m_currentNodeType = NodeType.NoneNode;
        }

        /// <summary>
        /// A missing type attribute passes an empty string to String2DataType; when the result is
        /// DataType.Error the message is recorded, but the Data object is still built with that
        /// type.
        /// </summary>
        private void BeginDataElement(Dictionary<string, string> saxAttributes)
        {
            DataType type = DataType.Undefined;
            int size = 0;
            while (1 == 1)
            {
                string id = "";
                if (saxAttributes.ContainsKey("type"))
                {
                    id = saxAttributes["type"];
                }

                type = DataTypeUtility.String2DataType(id);
                if (type == DataType.Error)
                {
                    AddError("Error in probes.xml, element <data>, unknown type=" + id);
                }

                if (saxAttributes.ContainsKey("size"))
                {
                    id = saxAttributes["size"];
                    // Size defaults to 0 when absent and throws on a non-integer value.
                    size = Convert.ToInt32(id, CultureInfo.InvariantCulture);
                }
                
                m_currentData = new Data(type, size);

                break;
            }
        }

        /// <summary>
        /// Data is attached only while the node type is ProbeNode; otherwise the built object is
        /// discarded.
        /// </summary>
        private void EndDataElement()
        {
            if (m_currentNodeType == NodeType.ProbeNode)
                m_currentProbe.AddDataItem(m_currentData);
        }

        /// <summary>
        /// Id and parent default to 0 and name to an empty string; ieidStr is reused for both
        /// numeric attributes.
        /// </summary>
        private void BeginInfoElementElement(Dictionary<string, string> saxAttributes)
        {
            int ieid = 0;
            string ieidStr = "";
            string name = "";
            int parent = 0;
            if (saxAttributes.ContainsKey("id"))
            {
                ieidStr = saxAttributes["id"];
                ieid = Convert.ToInt32(ieidStr, CultureInfo.InvariantCulture);
            }
            if (saxAttributes.ContainsKey("name"))
            {
                name = saxAttributes["name"];
            }
            if (saxAttributes.ContainsKey("parent"))
            {
                ieidStr = saxAttributes["parent"];
                parent = Convert.ToInt32(ieidStr, CultureInfo.InvariantCulture);
            }
            m_currentInfoElement = new InfoElement(ieid, name, parent);
        }

        /// <summary>
        /// Attaches to the most recently begun probe, whatever the current node type is.
        /// </summary>
        private void EndInfoElementElement()
        {
            m_currentProbe.AddInfoElement(m_currentInfoElement);
            
        }

        /// <summary>
        /// Sets the node type to IeDataNode so description text inside this element goes to the new
        /// ie data; the size attribute is read into value.
        /// </summary>
        private void BeginIeDataElement(Dictionary<string, string> saxAttributes)
        {
            string name = "";
            DataType type = DataType.Undefined;
            int value = 0;
            int count = 0;
            string enumName = "";
            bool hasEnums = false;
            int bitCount = 0;
            string idStr = "";
            m_currentNodeType = NodeType.IeDataNode;
            if (saxAttributes.ContainsKey("type"))
            {
                idStr = saxAttributes["type"];
                type = DataTypeUtility.String2DataType(idStr);
                if (type == DataType.Error)
                {
                    AddError("Error in probes.xml, element <data>, unknown type=" + idStr);
                }
            }

            if (saxAttributes.ContainsKey("name"))
            {
                name = saxAttributes["name"];
            }

            if (saxAttributes.ContainsKey("size"))
            {
                idStr = saxAttributes["size"];
                value = Convert.ToInt32(idStr, CultureInfo.InvariantCulture);
            }
            if (saxAttributes.ContainsKey("count"))
            {
                idStr = saxAttributes["count"];
                count = Convert.ToInt32(idStr, CultureInfo.InvariantCulture);
            }
            if (saxAttributes.ContainsKey("enum"))
            {
                enumName = saxAttributes["enum"];
            }
            // For bit data types the size is a bit count: with size="3" the result is BitCount 3,
            // value 1 and count 1.
            if (Decoder.IsBitDataType(type))
            {
                bitCount = value;
                value = 1;
                count = 1;
            }
            // hasEnums depends only on the numbers and not on the enum attribute; for example, no
            // size with count="4" gives value 0 and hasEnums true, while bit types never get it
            // because value was forced to 1.
            if (value == 0 && count > 0)
            {
                hasEnums = true;
            }
            m_currentIeData = new IeData(name, type, value, count, enumName, hasEnums);
            // BitCount is set after construction and stays 0 for types that are not bit types.
            m_currentIeData.BitCount = bitCount;
        }

        /// <summary>
        /// Adds the ie data to the info element begun most recently, so iedata must come after an
        /// infoelement.
        /// </summary>
        private void EndIeDataElement()
        {
            m_currentInfoElement.AddIeData(m_currentIeData);
        }
    }
}
