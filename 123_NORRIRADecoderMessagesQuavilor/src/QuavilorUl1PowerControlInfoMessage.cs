using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Quavilor UL1 Power Control Info Message.
    /// </summary>
    [DisplayName("UL1 Power Control Info Message")]
    [Message(MessageIdentity.OemQuavilorUl1PowerControlInfo)]
    [ParentMessage(new byte[] { 0x04, 0x13 }, typeof(QuavilorMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class QuavilorUl1PowerControlInfoMessage : QuavilorMessage
    {
        /// <summary>
        /// Create message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1PowerControlInfoMessage));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorUl1PowerControlInfoMessage(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="QuavilorUl1PowerControlInfoMessage"/> class.
        /// </summary>
        protected QuavilorUl1PowerControlInfoMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the contents of this message.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"/> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channels decoding context</param>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
