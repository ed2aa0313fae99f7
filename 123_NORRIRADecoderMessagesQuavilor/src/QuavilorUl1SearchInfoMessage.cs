/*
 * Turns the UL1 search info frame into its own message type while decoding nothing past the base
 * QuavilorMessage fields, so the identification and creation methods exist to give such frames
 * this class and display name.
 */
namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The byte pair in ParentMessage registers this class under QuavilorMessage, so changing it
    /// changes which frames are decoded here.
    /// </summary>
    [
        GeneratedCode("EMPSL", "2.0 (C#.NET)"),
        Serializable,
        Message(MessageIdentity.QuavilorUl1SearchInfo),
        ParentMessage(new byte[] {0x4, 0x11 }, typeof(QuavilorMessage)),
        DisplayName("UL1 Search Info Message")
    ]
    public class QuavilorUl1SearchInfoMessage : QuavilorMessage
    {
        #region Methods

        #region Protected Methods

        // Selection of the concrete class rests on the type argument given to
        // DecodedMessage.InternalCreateMessage, which therefore must be this class.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1SearchInfoMessage));
        }

        // Direct construction path, used in place of the protected constructor.
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorUl1SearchInfoMessage(identity, data);
        }

        protected QuavilorUl1SearchInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Protected Internal Methods

        // Only the base class decoding runs; this message has no fields of its own to read after
        // it.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            base.DecodeMessage(frame, cursor, context);



        }

        #endregion

        #endregion
    }
}
