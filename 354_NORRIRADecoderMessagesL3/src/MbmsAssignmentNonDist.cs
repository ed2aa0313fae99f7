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
    /// L2/GPRS-RLC-MAC/PDTCH+PCCCH+DCCH/GprsRlcMacDownlinkMessage~L3/RlcMac/Messages/MbmsAssignmentNonDist
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("MBMS Assignment (Non-distribution)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Rlcmac_Mgmt_MbmsAssignmentNonDist)]
    [ParentMessage((int)RlcMacDownlinkMessageType.MbmsAssignmentNonDist, typeof(GprsRlcMacDownlinkMessage))]
    public class MbmsAssignmentNonDist : GprsRlcMacDownlinkMessage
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
          return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsAssignmentNonDist));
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
          return new MbmsAssignmentNonDist(identity, data);
        }

        /// <summary>
        /// A protected constructor for use with object factory (through the identify method).
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        protected MbmsAssignmentNonDist(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        // InformationElementField1
        public IePageMode pageMode { get; internal set; }
        // InformationElementField2
        public IeGlobalTFI Optionaltfi { get; internal set; }
        // InformationElementField3
        public IeTlli Optionaltlli { get; internal set; }
        // InformationElementField4
        public TagMS_ID OptionalMS_ID { get; internal set; }
        // InformationElementField5
        public IeTemporaryMobileGroupIdentity Optionaltmgi { get; internal set; }
        // InformationElementField6
        public TagSESS_ID OptionalSESS_ID { get; internal set; }
        // InformationElementField7
        public IeMbmsAssignment_NonDist_Channel channelDesc { get; internal set; }
        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            base.DecodeMessage(frame, cursor, context);
            // InformationElementField1
            IePageMode _pageMode = new IePageMode();
            _pageMode.Decode(frame, cursor, context);
            pageMode = _pageMode;
            // InformationElementField2
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0U)
                {
                IeGlobalTFI _tfi = new IeGlobalTFI();
                _tfi.Decode(frame, cursor, context);
                Optionaltfi = _tfi;
                }
            // InformationElementField3
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0U)
                {
                IeTlli _tlli = new IeTlli();
                _tlli.Decode(frame, cursor, context);
                Optionaltlli = _tlli;
                }
            // InformationElementField4
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                TagMS_ID _MS_ID = new TagMS_ID();
                _MS_ID.Decode(frame, cursor, context);
                OptionalMS_ID = _MS_ID;
                }
            // InformationElementField5
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                IeTemporaryMobileGroupIdentity _tmgi = new IeTemporaryMobileGroupIdentity();
                _tmgi.Decode(frame, cursor, context);
                Optionaltmgi = _tmgi;
                }
            // InformationElementField6
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                TagSESS_ID _SESS_ID = new TagSESS_ID();
                _SESS_ID.Decode(frame, cursor, context);
                OptionalSESS_ID = _SESS_ID;
                }
            // InformationElementField7
            IeMbmsAssignment_NonDist_Channel _channelDesc = new IeMbmsAssignment_NonDist_Channel();
            _channelDesc.Decode(frame, cursor, context);
            channelDesc = _channelDesc;
            }
            #endregion
        #region Field classes

        /// <summary>
        /// Field class containing fields of the MS_ID

        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMS_ID
        {
            // InformationElementField
            public byte LengthIndicatorofMS_ID{ get; internal set; }
            // InformationElementField
            public IeMS_ID msId{ get; internal set; }
            // InformationElementField
            public IePacketTimingAdvance packetTimingAdvance{ get; internal set; }
            // InformationElementField
            public TagALPHA OptionalALPHA{ get; internal set; }
             /// <summary>
             /// Field class containing fields of the ALPHA

             /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagALPHA
            {
                    // InformationElementField;BitString
                    public byte ALPHA{ get; internal set; }
                    // InformationElementField
                    public TagGAMMA OptionalGAMMA{ get; internal set; }
                     /// <summary>
                     /// Field class containing fields of the GAMMA

                     /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagGAMMA
                    {
                        // InformationElementField;BitString
                        public byte GAMMA{ get; internal set; }
                     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            // InformationElementField
                            GAMMA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            }

                    }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    // InformationElementField
                    ALPHA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    // InformationElementField
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                        {
                        TagGAMMA _GAMMA = new TagGAMMA();
                        _GAMMA.Decode(frame, cursor, context);
                        OptionalGAMMA = _GAMMA;
                        }
                    }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                // InformationElementField;BitString
                LengthIndicatorofMS_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // InformationElementField
                IeMS_ID _msId = new IeMS_ID();
                _msId.Decode(frame, cursor, context, LengthIndicatorofMS_ID);
                msId = _msId;
                // InformationElementField
                IePacketTimingAdvance _packetTimingAdvance = new IePacketTimingAdvance();
                _packetTimingAdvance.Decode(frame, cursor, context);
                packetTimingAdvance = _packetTimingAdvance;
                // InformationElementField
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                    {
                    TagALPHA _ALPHA = new TagALPHA();
                    _ALPHA.Decode(frame, cursor, context);
                    OptionalALPHA = _ALPHA;
                    }
                }

        }
        /// <summary>
        /// Field class containing fields of the SESS_ID

        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSESS_ID
        {
                // InformationElementField;BitString
            public byte mbmsSessionIdentity{ get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                // InformationElementField
                mbmsSessionIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

        }
        #endregion Field classes

  }
}
