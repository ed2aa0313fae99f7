namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using Framework.MessageIdentification;

    /// <summary>
    /// NMEA Talker Sentence. Should be used as base for all explicit prefix messages.
    /// </summary>
    [Serializable]
    [Framework.MessageIdentification.ParentMessage(new byte[] { (byte)'T', (byte)'S' }, typeof(Sentence))]
    [MessageAttribute(IdentityRepository.MessageIdentity.NmeaTalkerSentence)]
    [System.ComponentModel.DisplayName("Unhandled Talker Sentence")]
    public class TalkerSentence : Sentence
    {
        private const int TalkerIdentifierLength = 3;

        private TalkerIdentifier m_talkerIdentifier;

        /// <summary>
        /// Gets the talker identifier.
        /// </summary>
        /// <value>
        /// The talker identifier.
        /// </value>
        public TalkerIdentifier TalkerIdentifier
        {
            get { return this.m_talkerIdentifier; }
            private set { this.m_talkerIdentifier = value; }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TalkerSentence"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected internal TalkerSentence(IdentityRepository.MessageIdentity identity, DataModel.Frame data) :
            base(identity, data)
        {
        }
        #endregion // Constructors

        #region DecodeMessage

        /// <summary>
        /// Decodes the message and creates an appropriate DataFormat with all necessary information from the frame
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor)
        {
            base.DecodeMessage(frame, cursor);
            short talkerId = DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.TalkerIdentifier = TalkerLookup.GetTalkerIdentifier(talkerId);
        }
        #endregion // DecodeMessage

        #region IdentifiyMessage

        /// <summary>
        /// Identifies based on identification.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>An identified message, or null if no match is found.</returns>
        protected static DataModel.Message IdentifyMessage(
            HierarchyManager manager,
            DataModel.Cursor cursor,
            DataModel.Frame data,
            MessageIdentificationContext context)
        {
            if (null == cursor)
            {
                throw new ArgumentNullException("cursor");
            }

            DataModel.DataFrame frame = (DataModel.DataFrame)data;
            byte[] sentenceIdentifier = frame.Data.GetData(cursor.ArrayIndex, TalkerSentence.TalkerIdentifierLength).GetInternalData();

            // Advance cursor to end of message identifier
            cursor.ArrayIndex += TalkerIdentifierLength;

            return Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(TalkerSentence), context, sentenceIdentifier) ??
                Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TalkerSentence));
        }
        #endregion // IdentifiyMessage

        #region CreateMessage
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created message.</returns>
        protected static DataModel.Message CreateMessage(
            IdentityRepository.MessageIdentity identity,
            DataModel.Frame data)
        {
            return new TalkerSentence(identity, data);
        }
        #endregion // CreateMessage
    }
}
