/*
 * Holds the byte count of sweeps averaged in GSM scanned spectrum analysis and gives it out as an
 * integer or as invariant-culture text when the key and unit pass validation.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;

    using byte_t = System.Byte;

    /// <summary>
    /// A class representing the number of trace averages used for GSM scanned spectrum analysis.
    /// </summary>
    public sealed partial class GsmScannedSpectrumNumberOfSweepsToAverage :
        InformationElement<GsmScannedSpectrumNumberOfSweepsToAverage, byte_t>
    {
        /// <inheritdoc />
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The byte widens implicitly to Int32, so results lie between 0 and 255.
                return this.Value;
            }

            return null;
        }

        /// <inheritdoc />
        public override string ToString(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return Value.ToString(CultureInfo.InvariantCulture);
            }

            // An invalid request gives an empty string here, whereas ToInt32 gives null.
            return string.Empty;
        }
    }
}
