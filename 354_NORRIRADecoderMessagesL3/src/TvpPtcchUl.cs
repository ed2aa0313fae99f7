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
    /// /PseudoMacMessage[0x100]~L3/RlcMac/Messages/TvpPtcchUl
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PTCCH UL Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GsmMac_TvpPtcchUl)]
    [MessagePath("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [ParentMessage((int)Layer3RlcMacMessageType.TvpPtcchUl, typeof(Layer3Message))]
    public class TvpPtcchUl : Layer3Message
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
          return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPtcchUl));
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
          return new TvpPtcchUl(identity, data);
        }

        /// <summary>
        /// A protected constructor for use with object factory (through the identify method).
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        protected TvpPtcchUl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        // InformationElementField1
        public byte IEIPtcchReport { get; internal set; }
        public byte IEPtcchLength { get; internal set; }
        // InformationElementField2
        public TagBIT8 OptionalBIT8 { get; internal set; }
        // InformationElementField3
        public TagBIT11 OptionalBIT11 { get; internal set; }
        /// <summary>
        /// The protocol this interface/message type carries within.
        /// Override in each message class implementing a new protocol. 
        /// </summary>
        public override Layer3Protocol Protocol { get { return Layer3Protocol.RlcMac; } }
        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            base.DecodeMessage(frame, cursor, context);
            // InformationElementField1
            IEIPtcchReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IEPtcchLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (IEIPtcchReport)
                {
                case 1: 
                    // InformationElementField2
                    TagBIT8 _BIT8 = new TagBIT8();
                    _BIT8.Decode(frame, cursor, context);
                    OptionalBIT8 = _BIT8;
                    break;
                case 2: 
                    // InformationElementField3
                    TagBIT11 _BIT11 = new TagBIT11();
                    _BIT11.Decode(frame, cursor, context);
                    OptionalBIT11 = _BIT11;
                    break;
                }
            }
            #endregion
        #region Field classes

        /// <summary>
        /// Field class containing fields of the BIT8

        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBIT8
        {
                // InformationElementField;BitString
            public byte randomReference_8bit{ get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                // InformationElementField
                randomReference_8bit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

        }
        /// <summary>
        /// Field class containing fields of the BIT11

        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBIT11
        {
            // InformationElementField
            public ushort randomReference_11bit{ get; internal set; }
            // InformationElementField
            public byte spare{ get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                // InformationElementField
                randomReference_11bit = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                // InformationElementField
                spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                }

        }
        #endregion Field classes

  }
}
