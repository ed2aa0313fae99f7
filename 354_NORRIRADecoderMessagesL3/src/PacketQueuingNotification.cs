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
    /// L2/GPRS-RLC-MAC/PDTCH+PCCCH+DCCH/GprsRlcMacDownlinkMessage~L3/RlcMac/Messages/PacketQueuingNotification
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Queueing Notification")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Rlcmac_Mgmt_PacketQueuingNotification)]
    [ParentMessage((int)RlcMacDownlinkMessageType.PacketQueuingNotification, typeof(GprsRlcMacDownlinkMessage))]
    public class PacketQueuingNotification : GprsRlcMacDownlinkMessage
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
          return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketQueuingNotification));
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
          return new PacketQueuingNotification(identity, data);
        }

        /// <summary>
        /// A protected constructor for use with object factory (through the identify method).
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        protected PacketQueuingNotification(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        // InformationElementField1
        public IePageMode PageMode { get; internal set; }
        // InformationElementField2
        public TagPRF_TQI OptionalPRF_TQI { get; internal set; }
        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            base.DecodeMessage(frame, cursor, context);
            // InformationElementField1
            IePageMode _pageMode = new IePageMode();
            _pageMode.Decode(frame, cursor, context);
            PageMode = _pageMode;
            // InformationElementField2
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) == 7U)
                {
                TagPRF_TQI _PRF_TQI = new TagPRF_TQI();
                _PRF_TQI.Decode(frame, cursor, context);
                OptionalPRF_TQI = _PRF_TQI;
                }
            }
            #endregion
        #region Field classes

        /// <summary>
        /// Field class containing fields of the PRF_TQI

        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRF_TQI
        {
            // InformationElementField
            public IePacketRequestReference packetRequestReference{ get; internal set; }
            // InformationElementField
            public ushort TQI{ get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                // InformationElementField
                IePacketRequestReference _packetRequestReference = new IePacketRequestReference();
                _packetRequestReference.Decode(frame, cursor, context);
                packetRequestReference = _packetRequestReference;
                // InformationElementField;BitString
                TQI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }

        }
        #endregion Field classes

  }
}
