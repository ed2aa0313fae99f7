#define CODE_ANALYSIS


namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Represents the measurement channel information included in 3GPP (strongest primary scrambling code) message.
    /// </summary>
    public class MeasurementChannel
    {
        /// <summary>
        /// Gets the scrambling code.
        /// </summary>
        /// <value>The scrambling code.</value>
        public short ScramblingCode { get; internal set; }

        /// <summary>
        /// Gets the primary secondary code.
        /// </summary>
        /// <value>The primary secondary code.</value>
        public short PrimarySecondaryCode { get; internal set; }

        /// <summary>
        /// Gets the slot format.
        /// </summary>
        /// <value>The slot format.</value>
        public RendalorSlotFormat SlotFormat { get; internal set; }

        /// <summary>
        /// Gets the code number.
        /// </summary>
        /// <value>The code number.</value>
        public short CodeNumber { get; internal set; }

        /// <summary>
        /// Gets the send diversity.
        /// </summary>
        /// <value>The send diversity.</value>
        public RendalorMeasurementState SendDiversity { get; internal set; }

        /// <summary>
        /// Gets the state of the measurement.
        /// </summary>
        /// <value>The state of the measurement.</value>
        public RendalorMeasurementState MeasurementState { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementChannel"/> class.
        /// </summary>
        /// <param name="scramblingCode">The scrambling code.</param>
        /// <param name="primarySecondaryCode">The primary secondary code.</param>
        /// <param name="slotFormat">The slot format.</param>
        /// <param name="codeNumber">The code number.</param>
        /// <param name="sendDiversity">The send diversity.</param>
        /// <param name="measurementState">State of the measurement.</param>
        public MeasurementChannel(
            short scramblingCode,
            short primarySecondaryCode,
            RendalorSlotFormat slotFormat,
            short codeNumber,
            RendalorMeasurementState sendDiversity,
            RendalorMeasurementState measurementState)
        {
            // Values are stored as given, with no range or consistency checks. The setters are
            // internal, so code outside this assembly sees the values fixed at construction.
            ScramblingCode = scramblingCode;
            PrimarySecondaryCode = primarySecondaryCode;
            SlotFormat = slotFormat;
            CodeNumber = codeNumber;
            // Send diversity uses the same enum type as MeasurementState, so it holds a state
            // value rather than a count.
            SendDiversity = sendDiversity;
            MeasurementState = measurementState;
        }
    }
}
