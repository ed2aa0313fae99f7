using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// The carrier frequency measurement command.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x43, 0x46 }, typeof(RendalorRequest))]
    [Message((MessageIdentity)38407)]
    [DisplayName("Carrier Frequency Command")]
    public class RendalorCarrierFrequencyCommand : RendalorRequest
    {
        /// <summary>
        /// Get the frequency
        /// </summary>
        private Frequency frequency;

        /// <summary>
        /// Get the frequency
        /// </summary>
        public Frequency Frequency
        {
            // Reading this property triggers decoding. The field keeps its default value when the
            // frame carries no frequency argument.
            get
            {
                // Decoding is put off until the first property read. This call fills the field
                // from the frame before it is returned.
                DecodeMessage();
                return frequency;
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.frequency = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequencyCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorCarrierFrequencyCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorCarrierFrequencyCommand.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not consulted. The created type comes only from the
            // typeof argument, so it must name this class.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorCarrierFrequencyCommand));
        }

        /// <summary>
        /// Creates a RendalorCarrierFrequencyCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorCarrierFrequencyCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorCarrierFrequencyCommand(identity, data);
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the same cursor, so the argument read below starts
            // wherever the base leaves it.
            base.OnDecodeMessage(frame, cursor);

            // CFC<3>,(A)
            byte[] frequencyBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // A missing argument leaves the frequency at its default. An empty or non-numeric
            // argument makes the parse below throw FormatException.
            if (frequencyBytes != null)
            {
                string value = System.Text.Encoding.ASCII.GetString(frequencyBytes);
                // The invariant culture keeps '.' as the decimal separator whatever the machine
                // locale is, so "2112.4" always reads as 2112.4.
                double val = System.Double.Parse(value, CultureInfo.InvariantCulture);
                // The number is taken as megahertz, for example "2112.4" becomes 2112.4 MHz.
                this.frequency = new Frequency(val, Unit.Mhz);
            }
        }
    }
}
