using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Quavilor GD DPA Info 2 Message.
    /// </summary>
    [DisplayName("GD DPA Info 2")]
    [Message(MessageIdentity.OemQuavilorGdDpaInfo2)]
    [ParentMessage(new byte[] { 0x04, 0x04 }, typeof(QuavilorMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class QuavilorGdDpaInfo2Message : QuavilorMessage
    {
        /// <summary>
        /// Create message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorGdDpaInfo2Message));
        }

        /// <summary>
        /// Create message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorGdDpaInfo2Message(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="QuavilorGdDpaInfo2Message"/> class.
        /// </summary>
        protected QuavilorGdDpaInfo2Message(MessageIdentity identity, Frame data)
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
