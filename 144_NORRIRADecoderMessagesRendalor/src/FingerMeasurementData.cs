#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;

    /// <summary>
    /// Finger Measurements
    /// </summary>
    /// <remarks>
    /// Description: Finger Measurement Values for a scrambling code and its slot format
    /// Main Parameters:
    ///     <list type="bullet">
    ///         <item> 
    ///     ScramblingCode_UINT16:      Scrambling code 
    ///         </item>
    ///         <item> 
    ///     PrimarySecondaryCode_UINT16:Indicated P/S code.   0 = P-CPICH, [1..15] secondary code 
    ///  
    ///         </item>
    ///         <item> 
    ///     SlotFormat_BinarySlotQuality:Spreadingfactor: [256,128,64,32,16]. Could be None also.
    ///                              or BinaryAccuracy: [Bad, Good] 
    ///  
    ///         </item>
    ///         <item> 
    ///     CodeNumber_UINT16: spreading code number, [0..SlotFormat-1]. Fixed to zero if None used 
    ///  
    ///         </item>
    ///         <item> 
    ///     RssiInstantValue:     
    /// RSSI measured value (dBm) at the time of the first FingerPath measurement.
    /// RssiInstantValue_dBm_DOUBLE: RSSI measured value (dBm) at the time of the first 
    /// FingerPath measurement.
    /// RssiInstantValue resides between -120 and -50 dBm.
    ///  
    ///         </item>
    ///         <item> 
    ///     Fingers_LIST: List of Fingers and their measured values. 
    ///         </item>
    ///     </list>
    /// </remarks>
    /// <example>
    /// NBCW:
    /// NbCwMeasuredChannel(
    ///  1000 , 
    ///  4 , 
    ///  256 , 
    ///  1 ,
    ///  //&lt;ScramblingCode_UINT16>1000&lt;/ScramblingCode_UINT16>
    ///  //&lt;PrimarySecondaryCode_UINT16>4&lt;/PrimarySecondaryCode_UINT16>
    ///  //&lt;SlotFormat_BinarySlotQuality>256&lt;/SlotFormat_BinarySlotQuality>
    ///  //&lt;CodeNumber_UINT16>1&lt;/CodeNumber_UINT16>
    ///  &lt; RssiInstantValue_dBm_DOUBLE>--86&lt; /RssiInstantValue_dBm_DOUBLE>
    ///  &lt;Fingers_LIST>
    /// &lt;Finger>
    /// &lt;DelayInChipPeriods_dBm_DOUBLE>0&lt;/DelayInChipPeriods_dBm_DOUBLE>
    /// &lt;PowerOfFirstPath_DOUBLE>0&lt;/PowerOfFirstPath_DOUBLE>
    /// &lt;PathStrenght_dBm_DOUBLE>-72&lt;/PathStrenght_dBm_DOUBLE>
    /// &lt;NumberOfSucceededPath_UINT16>0&lt;/NumberOfSucceededPath_UINT16>
    /// </example> 
    /// 
    public class FingerMeasurementData
    {
        /// <summary>
        /// Sets Scrambling code
        /// </summary>
        short scramblingCode;
        /// <summary>
        /// Primary Letter of Secondary Code
        /// </summary>
        short primarySecondaryCode;
        /// <summary>
        /// Reception Spread Factor
        /// </summary>
        RendalorSlotFormat slotFormat;
        /// <summary>
        /// Spreading Code Number
        /// </summary>
        short codeNumber;
        /// <summary>
        /// Measures the received Signal strength indicator in dBm
        /// </summary>
        double rssiInstantValue;
        /// <summary>
        /// Finger Values
        /// </summary>
        List<FingerData> fingers;

        /// <summary>
        /// Indicates Pilot of the Scrambling code
        /// </summary>
        /// <value>Short value showing cell pilot</value>
        public short ScramblingCode
        {
            get
            {
                return scramblingCode;
            }
            // The setter is internal, so callers outside this assembly cannot change the
            // scrambling code after construction. Code inside the assembly still can.
            internal set
            {
                scramblingCode = value;
            }
        }

        /// <summary>
        /// Primary Letter of Secondary Code
        /// </summary>
        /// <value>Short value showing secondary code</value>
        public short PrimarySecondaryCode
        {
            get
            {
                return primarySecondaryCode;
            }
            internal set
            {
                primarySecondaryCode = value;
            }
        }

        /// <summary>
        /// Gets Reception Spread Factor
        /// </summary>
        /// <value>sSlot Format <see cref="RendalorSlotFormat"/></value>
        public RendalorSlotFormat SlotFormat
        {
            get
            {
                return slotFormat;
            }
            internal set
            {
                slotFormat = value;
            }
        }

        /// <summary>
        /// Gets Spreading Code Number
        /// </summary>
        /// <value>Short value in range[0..SlotFormat-1] </value>
        public short CodeNumber
        {
            get
            {
                return codeNumber;
            }
            // CodeNumber is stored as given. Nothing here keeps it within 0 to SlotFormat minus
            // one, or forces it to zero when the slot format is none.
            internal set
            {
                codeNumber = value;
            }
        }

        /// <summary>
        /// Gets Instantaneous Value of Received Signal Strenth Indicator
        /// </summary>
        /// <value>Value in dBm</value>
        public double RssiInstantValue
        {
            get
            {
                return rssiInstantValue;
            }
            // RssiInstantValue is in dBm and is not clamped. A value outside the documented -120
            // to -50 dBm span is kept unchanged.
            internal set
            {
                rssiInstantValue = value;
            }
        }

        /// <summary>
        /// Gets List of Matched Fingers
        /// </summary>
        /// <value> List of Fingers <see cref="FingerData"/></value>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerData> Fingers
        {
            // The CA1002 suppressions on this property and on the constructor take effect only
            // while CODE_ANALYSIS is defined, which the top of this file does. Removing that
            // define brings the warning back.
            get
            {
                // This returns exactly the list the constructor received. It is null when null was
                // passed and empty when an empty list was passed, so callers must handle both
                // before iterating.
                return fingers;
            }
            // Only the list reference is stored and the elements are not copied. Items the caller
            // adds to or removes from its list afterwards show through Fingers.
            internal set
            {
                fingers = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FingerMeasurementData"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public FingerMeasurementData(
            short newScramblingCode,
            short newPrimarySecondaryCode,
            RendalorSlotFormat newSlotFormat,
            short newCodeNumber,
            double newRssiInstantValue,
            List<FingerData> newFingers)
        {
            // Each setter is a plain store, so the order of these assignments has no effect, and
            // no argument is checked or converted.
            ScramblingCode = newScramblingCode;
            PrimarySecondaryCode = newPrimarySecondaryCode;
            SlotFormat = newSlotFormat;
            CodeNumber = newCodeNumber;
            RssiInstantValue = newRssiInstantValue;
            Fingers = newFingers;
        }
    }
}
