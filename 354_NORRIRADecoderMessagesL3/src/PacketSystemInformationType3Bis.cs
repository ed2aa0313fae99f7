using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// L2/GPRS-RLC-MAC/PDTCH+PCCCH+DCCH/GprsRlcMacDownlinkMessage~L3/RlcMac/Messages/PacketSystemInformationType3Bis
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet System Information Type 3 bis")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Rlcmac_SysInfo_PacketSysInfoType3Bis)]
    [ParentMessage((int)RlcMacDownlinkMessageType.PacketSystemInformationType3Bis, typeof(GprsRlcMacDownlinkMessage))]
    public class PacketSystemInformationType3Bis : GprsRlcMacDownlinkMessage
    {

        /// <summary>
        /// Identifies the message, typically by checking and setting data.Identity. This method is called by the
        /// parent. The standard implementation creates a message of the type owning the method. A message class
        /// may override this method to create instances of some other message type. More than one override may
        /// exist in the same class, where a generic identifier may be used. 
        /// An example message type could be an HTTP GET message, a TCP packet or an REL message in a log file.
        /// </summary>
        /// <param name="manager">The manager handling the identification of messages.
        ///                       A message type, that could be nested within the message being identified, needs to be registered using this.</param>
        /// <param name="cursor">A cursor describing debugger state at the position of the byte being parsed.</param>
        /// <param name="data">A frame to parse. This object should be used to access the binary data and to store the decoded message.</param>
        /// <param name="context">Describes the context/state of decoding, e.g. information about the configuration of UMTS.</param>
        /// <returns>A new instance of the message type, whoose identify method was called.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
          return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType3Bis));
        }

        /// <summary>
        /// The identify method uses this factory method to create a new instance of the message type.
        /// It should thus only be used for this purpose. It should not be added to the factory of the
        /// base class, as it is not intended to be created only for identification purposes.
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        /// <returns>A newly created message object.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
          return new PacketSystemInformationType3Bis(identity, data);
        }

        /// <summary>
        /// A protected constructor for use with object factory (through the identify method).
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        protected PacketSystemInformationType3Bis(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        // InformationElementField1
        public IePageMode pageMode { get; internal set; }
        // InformationElementField2
        public byte PSI3_CHANGE_MARK { get; internal set; }
        // InformationElementField3
        public byte PSI3_BIS_INDEX { get; internal set; }
        // InformationElementField4
        public byte PSI3_BIS_COUNT { get; internal set; }
        // InformationElementField5
        public IePSI3bis_Wrapper wrapper { get; internal set; }
        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            base.DecodeMessage(frame, cursor, context);
            // InformationElementField1
            IePageMode _pageMode = new IePageMode();
            _pageMode.Decode(frame, cursor, context);
            pageMode = _pageMode;
            // InformationElementField2
            PSI3_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // InformationElementField3
            PSI3_BIS_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // InformationElementField4
            PSI3_BIS_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // InformationElementField5
            IePSI3bis_Wrapper _wrapper = new IePSI3bis_Wrapper();
            _wrapper.Decode(frame, cursor, context);
            wrapper = _wrapper;
            }
        #endregion Decode
    }
}
