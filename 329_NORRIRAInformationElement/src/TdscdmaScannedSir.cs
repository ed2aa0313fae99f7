/*
 * Holds scanned SIR values as plain doubles keyed by integer and exposes them through
 * validity-checked number and text accessors and a contract built from the stored dictionary.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaScannedSir : InformationElement<TdscdmaScannedSir, Dictionary<int, double>>
    {
        #region IInformationElement

        public override double? ToDouble(int key, Unit unit)
        {
            // The unit passes only to IsValid. The stored double is returned as is, with no
            // conversion.
            return IsValid(key, unit) ? new double?(Value[key]) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the decimal point fixed whatever the current locale, so 2.5
            // always prints as "2.5".
            return IsValid(key, unit) ? Value[key].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion

        #region InformationElement

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The lambda returns the element's own dictionary rather than building a new one, and
            // the contract carries plain doubles, not nullable ones.
            return new InformationElementContract<IDictionary<int, double>>(this, () => Value);
        }
        #endregion

    }
}
