/*
 * Reads the total downlink BLER element as a number or as text. Percent is served in two steps:
 * the value is first read in the raw hundreds unit through the general path, then turned into
 * percent by the BLER converter. Every other unit, and percent when the raw read gives nothing,
 * falls through to the value's own conversion. That path yields null or empty text when the
 * element is out of context. The contract form carries a single double.
 */
using System;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaTransportChannelBlerTotalDownlink : InformationElement<TdscdmaTransportChannelBlerTotalDownlink, PercentageValue>
    {
        #region InformationElement Overrides
        public override double? ToDouble(int key, Unit unit)
        {
            if (unit == Unit.Percent)
            {
                // This recursive call cannot loop, because RawHundreds is not Percent and so takes
                // the general path below.
                var rawValue = ToDouble(key, Unit.RawHundreds);
                if (rawValue.HasValue)
                {
                    return new double?(UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(rawValue.Value, Unit.Percent));
                }
            }

            if (!InContext)
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// Get this information element's data as a text string
        /// </summary>
        /// <param name="key">Key of the value</param>
        /// <param name="unit">Used unit</param>
        /// <returns>String representation</returns>
        public override string ToString(int key, Unit unit)
        {
            if (unit == Unit.Percent)
            {
                var result = ToDouble(key, Unit.RawHundreds);
                if (result.HasValue)
                {
                    var rawValue = UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(result.Value, Unit.Percent);

                    // The int cast truncates toward zero, so a converted 37.9 prints as 37, with
                    // no decimal part.
                    return string.Format(
                        CultureInfo.InvariantCulture, 
                        "{0}",
                        (int)rawValue
                    );
                }
            }

            if (!InContext)
            {
                return String.Empty;
            }

            return Value.ToString(unit);
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<double>(this, () =>
            {
                // An absent value is sent as Double.MinValue because the contract holds a
                // non-nullable double.
                double? value = ToDouble(Int32.MaxValue, Unit.EMTime);
                return value.HasValue ? value.Value : Double.MinValue;
            });
        }
        #endregion
    }
}
