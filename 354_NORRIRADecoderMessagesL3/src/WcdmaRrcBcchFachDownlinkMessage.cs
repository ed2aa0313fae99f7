using System;
using System.Reflection;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// WcdmaRrcBcchFachDownlinkMessage
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;RRC;BCCH-FACH")]
    [MessageAttribute((MessageIdentity)0)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public class WcdmaRrcBcchFachDownlinkMessage : Layer3Message
    {
        #region IL Public Properties

        /// <summary>
        /// Gets the protocol that this layer 3 message belongs to.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }

        /// <summary>
        /// Gets the Layer 3 Header of this WCDMA RRC BCCH FACH downlink message.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

        public IeL3WcdmaRrcBcchFach Layer3Header { get; private set; }
        #endregion

        #region IL Internal Methods
        /// <summary>
        /// An internal method used by the automatic identification process.
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            IeL3WcdmaRrcBcchFach imageL3Header = new IeL3WcdmaRrcBcchFach();
            imageL3Header.Decode(dataFrame, cursor, new NORRIRA.Decoder.Framework.DecoderContext());

            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcBcchFachDownlinkMessage), context, (int)imageL3Header.mt);

            if (message == null )
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcBcchFachDownlinkMessage));
            }

            return message;
        }

        /// <summary>
        /// An internal method used by the automatic identification process.
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="frame">Frame</param>
        /// <returns>Message</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcBcchFachDownlinkMessage(identity, frame);
        }
        #endregion

        #region IL Protected/Internal Methods
        /// <summary>
        /// Decodes the binary data.
        /// </summary>
        /// <param name="frame">Frame to read data from.</param>
        /// <param name="cursor">Where to start reading.</param>
        /// <param name="context">Decode context</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode Layer3 Header
            IeL3WcdmaRrcBcchFach header = new IeL3WcdmaRrcBcchFach();
            header.Decode(frame, cursor, context);
            Layer3Header = header;
        }
        #endregion

        #region ctor
        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="frame">The source frame.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected WcdmaRrcBcchFachDownlinkMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
        #endregion
    }
}
