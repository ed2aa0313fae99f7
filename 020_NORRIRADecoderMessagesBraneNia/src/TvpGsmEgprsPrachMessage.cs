namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class for TVP GSM EGPRS PRACH message
    /// </summary>
    [MessageAttribute(MessageIdentity.NoMessageIdentification)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessageAttribute(true, typeof(TvpGsmPacketChannelRequestMessage))]
    public class TvpGsmEgprsPrachMessage : TvpGsmPacketChannelRequestMessage
    {
        #region Members
        /// <summary>
        /// TrainingSequence
        /// </summary>
        private IeTvpTrainingSequence trainingSequence;
        #endregion

        #region Properties
        /// <summary>
        /// Gets TrainingSequence
        /// </summary>
        public IeTvpTrainingSequence TrainingSequence
        {
            get { return this.trainingSequence; }
            private set { this.trainingSequence = value; }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Construct the message
        /// </summary>
        /// <param name="manager">Hierarchy manager that supplies decoder messages</param>
        /// <param name="cursor">A reference to the cursor indicating the current decode position</param>
        /// <param name="frame">
        /// A reference to the frame information which is necessary for message object creation.
        /// </param>
        /// <param name="originalContext">
        /// Layer 3Message identification context that was passed in to the routine
        /// <see cref="Message.IdentifyMessage(HierarchyManager, Cursor, Frame, MessageIdentificationContext)">
        /// Message.IdentifyMessage</see> before the attempt was made to identify a particular
        /// message type
        /// </param>
        /// <returns>
        /// The message that was identified or null if the message could not be identified
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, 
                                                 MessageIdentificationContext originalContext)
        {
            if (cursor == null)
            {
                throw new ArgumentNullException(StringResources.MessageHandling_CursorIsNull);
            }

            // Increment the cursor to skip over the first octet 
            cursor.BitPosition += 8;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                                                                                  CreateMessage(MessageIdentity.Undefined, 
                                                                                  frame));
            context.Direction = MessageDirection.Uplink;
            context.PayloadStart = cursor.BitPosition;
            return Layer3Message.IdentifyMessage(
                                                 context.RelayedHierarchyManager, cursor, frame, 
                                                 context, typeof(GprsEgprsPrachMessage));
        }

        /// <summary>
        /// Create an instance of the message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">
        /// A reference to the frame information which is necessary for message object creation.
        /// </param>
        /// <returns>An instance of the message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmEgprsPrachMessage(identity, frame);
        }
        #endregion

        #region IDecodeStream methods
        /// <summary>
        /// Decode the contents of the stream
        /// </summary>
        /// <param name="frame">
        /// The DataFrame backing the message. It must not be Null
        /// </param>
        /// <param name="cursor">
        /// Cursor pointing to the place in the data frame where the message couldbe decoded
        /// </param>
        /// <param name="context">Context in which thedecode is performed</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTvpTrainingSequence trainingSeq = new IeTvpTrainingSequence();
            trainingSeq.Decode(frame, cursor, context);
            this.TrainingSequence = trainingSeq;
        }
        #endregion

        #region Protected construction
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGsmEgprsPrachMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The base frame.</param>
        protected TvpGsmEgprsPrachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion Protected construction
    }
}
