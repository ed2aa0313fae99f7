/*
 * Describes one measurement channel by frequency, scrambling code, primary/secondary code, slot
 * format and code number, plus two RendalorMeasurementState values, one for send diversity and one
 * for the measurement state. The constructor takes all seven values at once and stores them
 * through internal setters, so only code in this assembly can alter them afterwards. Getters
 * return the fields as stored, with no decoding or validation.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor
{
    #region MeasurementChannel2

    /// <summary>
    /// Measurement Channel.
    /// </summary>
    public class MeasurementChannel2
    {
        #region Internal members

        /// <summary>
        /// Constructor.
        /// </summary>
        public MeasurementChannel2(Int16 frequency, Int16 scramblingCode, Int16 primarySecondaryCode, RendalorSlotFormat slotFormat, Int16 codeNumber, RendalorMeasurementState sendDiversity, RendalorMeasurementState measurementState)
        {
            // The parameter names match the properties except for case; the left sides must stay
            // capitalised, because writing frequency = frequency would assign the parameter to
            // itself and leave the field at its default of zero.
            Frequency = frequency;
            ScramblingCode = scramblingCode;
            PrimarySecondaryCode = primarySecondaryCode;
            SlotFormat = slotFormat;
            CodeNumber = codeNumber;
            // Send diversity and measurement state share the same enum type, so swapping the two
            // arguments at a call site still compiles; their order in the constructor matters.
            SendDiversity = sendDiversity;
            MeasurementState = measurementState;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        public Int16 Frequency
        {
            get { return frequency; }
            internal set { frequency = value; }
        }

        /// <summary>
        /// Gets the scrambling code.
        /// </summary>
        public Int16 ScramblingCode
        {
            get { return scramblingCode; }
            internal set { scramblingCode = value; }
        }

        /// <summary>
        /// Gets the primary secondary code.
        /// </summary>
        public Int16 PrimarySecondaryCode
        {
            get { return primarySecondaryCode; }
            internal set { primarySecondaryCode = value; }
        }

        /// <summary>
        /// Gets the slot format.
        /// </summary>
        public RendalorSlotFormat SlotFormat
        {
            get { return slotFormat; }
            internal set { slotFormat = value; }
        }

        /// <summary>
        /// Gets the code number.
        /// </summary>
        public Int16 CodeNumber
        {
            get { return codeNumber; }
            internal set { codeNumber = value; }
        }

        /// <summary>
        /// Gets the send diversity.
        /// </summary>
        public RendalorMeasurementState SendDiversity
        {
            get { return this.sendDiversity; }
            internal set { this.sendDiversity = value; }
        }

        /// <summary>
        /// Gets the measurement states.
        /// </summary>
        public RendalorMeasurementState MeasurementState
        {
            get { return this.measurementState; }
            internal set { this.measurementState = value; }
        }

        #endregion

        #region Field declarations

        /// <summary>
        /// Each field is assigned in the constructor, so the default values (zero, or the enum's
        /// zero value) are never seen by callers of the public getters.
        /// </summary>
        Int16 frequency;
        Int16 scramblingCode;
        Int16 primarySecondaryCode;
        RendalorSlotFormat slotFormat;
        Int16 codeNumber;
        RendalorMeasurementState sendDiversity;
        RendalorMeasurementState measurementState;

        #endregion

    }

    #endregion
}
