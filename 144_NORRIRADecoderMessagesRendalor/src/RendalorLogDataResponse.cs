#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;



namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Represents the message RendalorLogDataResponse in the Decoder.
    /// </summary>
    [Serializable]
    [DisplayName("Log Data Response")]
    [Message(MessageIdentity.RendalorLogDataResponse)]
    [ParentMessage(new byte[] { 0x23, 0x55, 0x4F, 0x4C }, typeof(RendalorResponse))]
    public class RendalorLogDataResponse : RendalorResponse
    {
        #region Fields
        /// <summary>
        /// Represents the index that Bcc starts from.
        /// Data is required in order to calculate Bcc.
        /// </summary>
        private int bccStartIndex;
        private int dataLength;
        private byte? responseType;
        private ReadOnlyCollection<LogDataResponseMeasurementData> measurementData;
        private IeShowRemainingBits showRemainingBits;
        // Stays null when no byte follows the measurement data.
        private byte? bcc;
        private byte? bccCalculated;
        #endregion

        #region Properties

        /// <summary>
        /// DataLength.
        /// </summary>
        public int DataLength
        {
            get
            {
                DecodeMessage();
                return this.dataLength;
            }

            private set
            {
                this.dataLength = value;
            }
        }

        /// <summary>
        /// Gets the ResponseType.
        /// </summary>
        /// <value>The ResponseType.</value>
        public byte? ResponseType
        {
            get
            {
                DecodeMessage();
                return this.responseType;
            }

            private set
            {
                this.responseType = value;
            }
        }

        /// <summary>
        /// Gets the MeasurementData.
        /// </summary>
        /// <value>The MeasurementData.</value>
        public ReadOnlyCollection<LogDataResponseMeasurementData> MeasurementData
        {
            get
            {
                // Never returns null. An empty collection is returned when no records were
                // decoded, which includes a DataLength of zero.
                DecodeMessage();
                if (measurementData == null)
                {
                    measurementData = new ReadOnlyCollection<LogDataResponseMeasurementData>(new List<LogDataResponseMeasurementData>());
                }

                return measurementData;
            }

            internal set
            {
                measurementData = value;
            }
        }

        /// <summary>
        /// Gets the received Block Check Character (BCC).
        /// </summary>
        /// <value>The BCC.</value>
        public byte? Bcc
        {
            get
            {
                return this.bcc;
            }

            private set
            {
                this.bcc = value;
            }
        }
        /// <summary>
        /// Gets the calculated Block Check Character (BCC).
        /// </summary>
        /// <value>The BCC.</value>
        public byte? BccCalculated
        {
            get
            {
                return this.bccCalculated;
            }

            private set
            {
                this.bccCalculated = value;
            }
        }
        /// <summary>
        /// Provides access to ShowRemainingBits property.
        /// </summary>
        public IeShowRemainingBits ShowRemainingBits
        {
            get
            {
                return this.showRemainingBits;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorLogDataResponse"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame that holds the all the message data.</param>
        protected RendalorLogDataResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // -1 marks that no decode has yet recorded where the BCC range starts.
            this.bccStartIndex = -1;
            this.showRemainingBits = new IeShowRemainingBits();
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorLogDataResponse));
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
            return new RendalorLogDataResponse(identity, data);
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

            //data length
            this.DataLength = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 24);

            // The BCC range starts at the response type byte. The index is therefore taken after
            // the 24-bit length and before the response type is read, and moving either read would
            // shift the checked range.
            this.bccStartIndex = cursor.ArrayIndex;

            //response type
            this.ResponseType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //measurement data
            if (this.DataLength > 0)
            {
                //limit the cursor to the measurement data
                cursor.PushBitLimit(((this.DataLength - 1) * MeasurementConstants.BitsInByte));

                // The limit pushed above is DataLength - 1 bytes, because DataLength counts the
                // response type byte that has already been read. For example, DataLength 10 leaves
                // 9 bytes for records.
                List<LogDataResponseMeasurementData> data = new List<LogDataResponseMeasurementData>();

                // Decode measurement data while at least 2 bytes are left in the array.
                while (cursor.ArrayItemsLeft > 1)
                {
                    // Each Decode call must move the cursor forward. A record that consumes
                    // nothing would keep this loop from ending. A single byte left inside the
                    // limit is not decoded.
                    LogDataResponseMeasurementData d = new LogDataResponseMeasurementData();
                    d.Decode(frame.Data, cursor, base.Context);
                    data.Add(d);
                }

                this.MeasurementData = data.AsReadOnly();

                // Popping restores the outer limit so the byte after the measurement data can be
                // read. This must come after the loop and before the BCC check.
                cursor.PopBitLimit();

                // The decoding of measurement data is done, check if bytes are left in the array for the BCC
                if (cursor.ArrayItemsLeft > 0)
                {
                    //calculate the bcc 
                    this.BccCalculated = BlockCheckCharacterCalculator.Calculate(frame.Data.GetData(), this.bccStartIndex, cursor.ArrayIndex - 1);

                    // Read only after the calculation. Reading advances ArrayIndex, and ArrayIndex
                    // - 1 is the last byte included in the calculation. Bcc and BccCalculated are
                    // only stored here; nothing in this method compares them.
                    this.Bcc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }

                // Whatever follows the BCC goes here. Records, BCC and remaining bits are all
                // skipped when DataLength is zero or less.
                this.ShowRemainingBits.Decode(frame, cursor, base.Context);
            }
        }
        #endregion
    }
}
