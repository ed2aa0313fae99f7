namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// This is a UMTS diagnostics response message. It returns Qualcomm Call End
    /// Response log record.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(16397)]
    [ParentMessageAttribute(new ushort[] {4, 13}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;WCDMA")]
    [System.ComponentModel.DisplayName("Call End Response (UMTS)")]
    [System.Serializable]
    public class QualcommCallEndResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        /// <summary>
        /// This method will return a complete message type from message identification
        /// </summary>
        /// <param name="manager">Identifies and manages the sub/super messages to any messages being created.</param>
        /// <param name="cursor">The cursor being used to decoding the messages.</param>
        /// <param name="data">The frame containing the messages to identify.</param>
        /// <param name="context">An utility to generate warnings and errors during message identification.
        /// (See <see cref="MessageIdentificationContext"/>)</param>
        /// <returns>A message object.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallEndResponse));
        }

        /// <summary>
        /// Protected Message Factory Method that takes the <see cref="MessageIdentity"/>
        /// and the binary <see cref="Frame"/> in order to return a concrete instantiated
        /// object of type <see cref="NORRIRA.DataModel.Message"/>
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The binary data of the message</param>
        /// <returns>The decoded message object</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCallEndResponse(identity, data);
        }

        /// <summary>
        /// Protected constructor used to create the object from the given identity and
        /// binary data.
        /// </summary>
        /// <param name="identity">The message's identity.</param>
        /// <param name="data">The binary data of the messages.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommCallEndResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message body of this message and all fields depending on it. This will only
        /// decode the message's specific data, such as its log packet id.
        /// </summary>
        /// <param name="frame">The frame object containing all the binary data of this message.</param>
        /// <param name="cursor">A cursor used specifically when decoding this message.</param>
        /// <param name="context">The context object to use when decoding this message. The
        /// context can be used to provide warnings and errors and alerts the decoder
        /// of this message of any important information outside this message
        /// itself that it might need, such as a log packet version. (See <see cref="DecoderContext"/>)</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
