using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element for Evdo Drc Rate Requested.
    /// </summary>
    public sealed partial class EvdoDrcRateRequested : InformationElement<EvdoDrcRateRequested, Throughput>
    {
        /// <summary>
        /// Converts as a double in the given unit (not null if IsValid).
        /// </summary>
        /// <param name="key">to indicate if Decoded or Encoded</param>
        /// <param name="unit">The unit in which to convert the value.</param>
        /// <returns>Double value.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // The value is read and converted only when the base reports it valid. Otherwise the
            // requested rate counts as absent.
            if (base.IsValid())
            {
                return ((DataRate)base.Value).ToDouble(unit);
            }

            // This returns null rather than zero, so callers can tell a missing request from a
            // requested rate of 0 kbps.
            return null;
        }

        /// <summary>
        /// Converts the value to a user-readable text format of the current unit.
        /// </summary>
        /// <param name="key">to indicate if Decoded or Encoded</param>
        /// <param name="unit">The unit in which to convert the value</param>
        /// <returns>Formatted text string.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (base.IsValid())
            {
                return ((DataRate)base.Value).ToString(unit);
            }

            // An invalid value gives an empty string instead of formatted text.
            return String.Empty;
        }
    }
}
