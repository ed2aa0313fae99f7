namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Rohde and Schwarz objects message.
    /// </summary>
    [Serializable()]
    [ParentMessage(0, typeof(DecodedMessage))]
    [Message(MessageIdentity.RohdeSchwarzObject)]
    [MessagePath("Mode Reports;RohdeSchwarz")]
    public abstract class RohdeSchwarzObjectMessage : DecodedMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzObjectMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzObjectMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected override void DecodeMessage()
        {
            // This object is all about encapsulation, if we have got here then something went wrong.
            this.MessageState = MessageState.DecodeRejectedFrame;
        }
    }
}
