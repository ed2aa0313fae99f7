#define CODE_ANALYSIS
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Represents the message RendalorLogDataQuery in the Decoder.
    /// </summary>
    [Serializable]
    [DisplayName("Log Data Query")]
    [Message(MessageIdentity.RendalorLogDataQuery)]
    [ParentMessage(new byte[] { 0x23, 0x55, 0x4F, 0x4C, 0x3F }, typeof(RendalorRequest))]
    public class RendalorLogDataQuery : RendalorRequest
    {
        #region Fields
        // These are nullable so that a missing argument stays null instead of reading as zero.
        private int? mode;
        private int? numberOfData;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the Mode.
        /// </summary>
        /// <value>The Mode.</value>
        public int? Mode
        {
            get
            {
                // Decodes on first read, so Mode reflects the frame and not the construction
                // state.
                DecodeMessage();
                return this.mode;
            }

            private set { this.mode = value; }
        }

        /// <summary>
        /// Gets the NumberOfData.
        /// </summary>
        /// <value>The NumberOfData.</value>
        public int? NumberOfData
        {
            get
            {
                DecodeMessage();
                return this.numberOfData;
            }

            private set { this.numberOfData = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorLogDataQuery"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame that holds the all the message data.</param>
        protected RendalorLogDataQuery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region IDecoderParserMethods Members

        /// <summary>
        /// Identifies this message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor that tells where the message to identify starts.</param>
        /// <param name="data">The frame that holds the data.</param>
        /// <param name="context">Message Identification Context.</param>
        /// <returns>
        /// The created Message.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorLogDataQuery));
        }

        /// <summary>
        /// Creates a message of this type.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>
        /// A message of this type.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorLogDataQuery(identity, data);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);
            // Arguments are positional: mode first, then number of data. If only one argument is
            // present, it is taken as the mode.
            byte[] modeArray = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] numberOfDataArray = MessageParser.GetNextArgument(frame.Data, cursor);

            if (modeArray != null)
            {
                string modeString = System.Text.Encoding.ASCII.GetString(modeArray);
                // Must be an integer in invariant culture, e.g. "2" gives 2. A non-integer throws
                // FormatException and an out-of-range value throws OverflowException. If the mode
                // fails to parse, NumberOfData is never set.
                this.Mode = int.Parse(modeString, CultureInfo.InvariantCulture);
            }

            if (numberOfDataArray != null)
            {
                string numberOfDataString = System.Text.Encoding.ASCII.GetString(numberOfDataArray);
                // Parsed after Mode, so a failure here leaves Mode already set.
                this.NumberOfData = int.Parse(numberOfDataString, CultureInfo.InvariantCulture);
            }
        }
        #endregion
    }
}
