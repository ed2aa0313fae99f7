/*
 * Exposes the signed 16-bit value of a partial information element as an integer, as
 * invariant-culture text, and as a contract. The integer and text conversions first check validity
 * for the requested key and unit, and yield null or an empty string when that check fails.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// WCDMA random access current Tx power information element.
    /// </summary>
    /// <seealso cref="NORRIRA.Refinement.InformationElement.InformationElement{T, ValueType}" />
    public sealed partial class WcdmaRachCurrentTxPower : InformationElement<WcdmaRachCurrentTxPower, Int16>
    {
        /// <see cref="InformationElement.ToInt32" />
        public override Int32? ToInt32(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            // The key and unit are passed to the validity check; if it fails, callers get null
            // rather than a number.
            if (!IsValid(key, unit)) { return default(Int32?); }
            // Widening Int16 to Int32 is lossless, so a value such as -32768 comes through
            // unchanged.
            return new Int32?((Int32)Value);
        }

        /// <see cref="InformationElement.ToString" />
        public override String ToString(Int32 key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid(key, unit)) { return String.Empty; }
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        #region Contract

        /// <see cref="InformationElement.ToContract" />
        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value each time the contract invokes it rather than capturing a
            // copy here.
            return new InformationElementContract<Int16>(this, () => Value);
        }
        #endregion
    }
}
