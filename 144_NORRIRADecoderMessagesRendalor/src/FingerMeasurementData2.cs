/*
 * Groups the identifiers of one measured channel (frequency number, scrambling code,
 * primary/secondary code, slot format and code number) with an instant RSSI value and the list of
 * FingerData entries measured on it. Every value is passed once to the constructor and stored
 * through internal setters, so outside this assembly only the list's contents can still change.
 * Getters return the stored fields directly, with no lazy decoding or validation.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor
{
    #region FingerMeasurementData2

    /// <summary>
    /// Fingers measurements data.
    /// </summary>
    public class FingerMeasurementData2
    {
        #region Internal members

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <remarks>SuppressMessage List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T></remarks>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public FingerMeasurementData2(Int16 newFrequencyNumber, Int16 newScramblingCode, Int16 newPrimarySecondaryCode, RendalorSlotFormat newSlotFormat, Int16 newCodeNumber, Double newRssiInstantValue, List<FingerData> newFingers)
        {
            // The six scalar values are stored in the order they are passed; none is
            // range-checked, so any Int16 or Double, including zero or a negative number, is kept
            // as given.
            FrequencyNumber = newFrequencyNumber;
            ScramblingCode = newScramblingCode;
            PrimarySecondaryCode = newPrimarySecondaryCode;
            SlotFormat = newSlotFormat;
            CodeNumber = newCodeNumber;
            RssiInstantValue = newRssiInstantValue;
            // The list reference itself is stored, not a copy, so later changes to the caller's
            // list show up here; a null list is accepted and Fingers then returns null.
            Fingers = newFingers;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the frequency number.
        /// </summary>
        public Int16 FrequencyNumber
        {
            get { return frequencyNumber; }
            internal set { frequencyNumber = value; }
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
        /// Gets the rssi instant value.
        /// </summary>
        public Double RssiInstantValue
        {
            get { return this.rssiInstantValue; }
            internal set { this.rssiInstantValue = value; }
        }

        /// <summary>
        /// Gets the fingers.
        /// </summary>
        /// <remarks>SuppressMessage List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T></remarks>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerData> Fingers
        {
            // Returns the same List instance the object holds, so a caller can add, remove or
            // replace FingerData entries even though the setter is internal.
            get { return this.fingers; }
            internal set { this.fingers = value; }
        }

        #endregion

        #region Field declarations

        Int16 frequencyNumber;
        Int16 scramblingCode;
        Int16 primarySecondaryCode;
        RendalorSlotFormat slotFormat;
        Int16 codeNumber;
        Double rssiInstantValue;
        /// <summary>
        /// Set only from the constructor argument or the internal setter, so it is null exactly
        /// when null was handed in.
        /// </summary>
        List<FingerData> fingers;

        #endregion

    }

    #endregion
}
