/*
 * Holds a WCDMA UE transmit power as a plain double and exposes it as a number, as
 * invariant-culture text and as a double contract.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    public sealed partial class WcdmaUeTxPower : InformationElement<WcdmaUeTxPower, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // The unit is used only by IsValid; the stored double comes back unconverted.
            if (!IsValid(key, unit))
                return new double?();
            return new double?(Value);
        }

        public override string ToString(int key, Unit unit)
        {
            // An empty format string means general format, so 23.5 prints as "23.5" in every
            // culture.
            if (IsValid(key, unit))
                return Value.ToString("", (IFormatProvider)CultureInfo.InvariantCulture);
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value whenever the contract invokes it, not when the contract is
            // built.
            return (InformationElementContract)new InformationElementContract<double>((InformationElement)this, (Func<double>)(() => Value));
        }
    }
}
