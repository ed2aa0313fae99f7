using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using NORRIRA.IdentityRepository;
using System.Reflection;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{  
    [Serializable]
    [MessageAttribute(MessageIdentity.Wcdma_RRC_SHCCH_DL)] 
    [MessagePath("Layer 3 Messages;RRC;SHCCH-DL")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [ParentMessage(0, typeof(Layer3Message))]
    public class WcdmaRrcShcchDownlinkMessage : Layer3Message
    {
        public override Layer3Protocol Protocol 
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }
        /// <summary>
        /// This is set only by DecodeMessage, so it stays null until the message has been decoded.
        /// </summary>
        public IeL3WcdmaRrcShcchDl Layer3Header { get; private set; }

         /// <summary>
        /// Identify different WcdmaRrcShcchDlMsg types
        /// </summary>
        /// <param name="manager">Hierarchy manager</param>
        /// <param name="cursor">The cursor which is used for parsing</param>
        /// <param name="frame">The frame data used for parsing</param>
        /// <param name="context">Decoding control variables</param>
        /// <returns>Parse result</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null) throw new ArgumentNullException("cursor");
            // The header is decoded here only to read its message type, using a fresh
            // DecoderContext rather than the identification context.
            IeL3WcdmaRrcShcchDl wcdmaRrcShcchDlMsg = new IeL3WcdmaRrcShcchDl();
            wcdmaRrcShcchDlMsg.Decode(dataFrame, cursor, new DecoderContext());
            // The message type read from the header is what selects the sub message; the fallback
            // below covers a type with no match.
            Message decodeMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcShcchDownlinkMessage), context, (int)wcdmaRrcShcchDlMsg.mt);
            // if no sub message is identified but Rrc header is found, create Rrc message itself
            if (decodeMessage == null) decodeMessage = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcShcchDownlinkMessage));
            return decodeMessage;
        }

        /// <summary>
        /// Create Layer3Message 
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame data used for parsing</param>
        /// <returns>Layer3Message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcShcchDownlinkMessage(identity, frame);
        }

        /// <summary>
        /// Base decoding runs first, so the header is read from the cursor position the base leaves
        /// behind.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeL3WcdmaRrcShcchDl layer3Header = new IeL3WcdmaRrcShcchDl();
            layer3Header.Decode(frame, cursor, context);
            this.Layer3Header = layer3Header;
        }

        /// <summary>
        /// The constructor is protected, so instances are made through CreateMessage.
        /// </summary>
        protected WcdmaRrcShcchDownlinkMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
