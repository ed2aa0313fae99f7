#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// Represents the message RendalorCarrierFrequencyResponseVersion2 in the Decoder.
    /// </summary>
    [Serializable]
    [DisplayName("Carrier Frequency Version 2 Response")]
    [Message(MessageIdentity.RendalorCarrierFrequencyResponseVersion2)]
    [ParentMessage(new byte[] { 0x43, 0x46, 0x4d }, typeof(RendalorResponse))]
    public class RendalorCarrierFrequencyResponseVersion2 : RendalorResponse
    {
        #region Fields
        // Both lists are filled in pairs, so entry i of each belongs to the same pair and the two
        // lists always have the same length.
        private List<Frequency> frequencies;
        private List<short> measuredChannelNumbers;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the frequencies.
        /// </summary>
        /// <value>The frequencies.</value>
        public ReadOnlyCollection<Frequency> Frequencies
        {
            get
            {
                // Each read decodes first, then wraps the live list in a new read-only view; the
                // list is not copied.
                DecodeMessage();
                return new ReadOnlyCollection<Frequency>(frequencies);
            }
        }

        /// <summary>
        /// Gets the measured channel numbers.
        /// </summary>
        /// <value>The measured channel numbers.</value>
        public ReadOnlyCollection<short> MeasuredChannelNumbers
        {
            get
            {
                DecodeMessage();
                return new ReadOnlyCollection<short>(measuredChannelNumbers);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorCarrierFrequencyResponseVersion2"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame that holds the all the message data.</param>
        protected RendalorCarrierFrequencyResponseVersion2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            frequencies = new List<Frequency>();
            measuredChannelNumbers = new List<short>();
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
            // Cursor and context are not examined here; the message is created from the frame as
            // it is.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorCarrierFrequencyResponseVersion2));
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
            return new RendalorCarrierFrequencyResponseVersion2(identity, data);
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

            // Arguments come in pairs: a frequency, then a measured channel number. The loop ends
            // when either one of a pair is missing, so a lone trailing frequency is read but not
            // stored.
            while (true)
            {
                byte[] frequencyArgument = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] measuredChannelNumberArgument = MessageParser.GetNextArgument(frame.Data, cursor);

                if (frequencyArgument == null || measuredChannelNumberArgument == null)
                {
                    break;
                }

                string frequencyValueString = System.Text.Encoding.ASCII.GetString(frequencyArgument);
                // Invariant culture makes '.' the decimal separator on every machine, e.g.
                // "2112.4" gives 2112.4. Text that is not a number throws FormatException and ends
                // decoding, and pairs already added stay in the lists.
                double frequencyValue = double.Parse(frequencyValueString, CultureInfo.InvariantCulture);

                // The parsed value is stored without any scaling.
                this.frequencies.Add(new Frequency(frequencyValue, Unit.Frequency));

                string measuredChannelNumberString = System.Text.Encoding.ASCII.GetString(measuredChannelNumberArgument);

                // A value outside the short range (-32768 to 32767) throws OverflowException. By
                // then the frequency of this pair has already been added, so the lists differ in
                // length by one.
                this.measuredChannelNumbers.Add(short.Parse(measuredChannelNumberString, CultureInfo.InvariantCulture));
            }
        }
        #endregion
    }
}
