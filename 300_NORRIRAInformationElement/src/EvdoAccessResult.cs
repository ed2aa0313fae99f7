/*
 * Exposes the byte value of a partial information element as an integer or as invariant-culture
 * text. Both conversions check validity first and fall back to null or an empty string, without
 * regard to the key and unit.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// CDMA random access result information element.
    /// </summary>
    /// <seealso cref="InformationElement{InformationElementType, ValueType}" />
    public sealed partial class EvdoAccessResult : InformationElement<EvdoAccessResult, Byte>
    {
        /// <see cref="InformationElement.ToInt32" />
        public override Int32? ToInt32(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            // The validity check takes no key or unit, so every requested key and unit gets the
            // same outcome.
            if (!IsValid()) { return default(Int32?); }
            return new Int32?((Int32)Value);
        }

        /// <see cref="InformationElement.ToString" />
        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid()) { return String.Empty; }
            // Invariant culture keeps the digits independent of the machine's regional settings.
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
