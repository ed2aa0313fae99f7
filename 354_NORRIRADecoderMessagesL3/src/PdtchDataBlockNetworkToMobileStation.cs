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
    /// L2/GPRS-RLC-MAC/PDTCH+PCCCH+DCCH/GsmGprsMessage[ChannelType.PdtchPacketDataTraffic,ChannelType.PdtchPacketDataControl]/GsmGprsDlMessage[0x108]/VariablePlCtrlDataBlock[null]/DlCsFixedPlDataBlock[null]/VariablePlDataBlock[null]/DlCsFixedPlCtrlDataBlock[null]~L3/RlcMac/Messages/PdtchDataBlockNetworkToMobileStation
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PDTCH Data Block (DL)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GsmMac_PdtchDataBlockNetworkToMobileStation)]
    [MessagePath("Debug;Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [ParentMessage(2, typeof(GprsRlcMacDataMessage))]
    public class PdtchDataBlockNetworkToMobileStation : GprsRlcMacDataMessage
    {
        public override bool Internal { get { return true; } }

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
          return DecodedMessage.InternalCreateMessage(manager, data, typeof(PdtchDataBlockNetworkToMobileStation));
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
          return new PdtchDataBlockNetworkToMobileStation(identity, data);
        }

        /// <summary>
        /// A protected constructor for use with object factory (through the identify method).
        /// </summary>
        /// <param name="identity">The enum constant for identification of the message type to create.</param>
        /// <param name="data">The data to attach to the message.</param>
        protected PdtchDataBlockNetworkToMobileStation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            base.DecodeMessage(frame, cursor, context);
            }
        #endregion Decode
    }
}
