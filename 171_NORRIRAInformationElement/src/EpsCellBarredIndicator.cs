/*
 * Holds a bool reading as an information element. It converts the reading to 1 or 0, or to an
 * invariant-culture "True" or "False", and gives null or an empty string when the base validity
 * check fails. ToContract wraps the element with a lambda that reads Value as a bool?.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;

    public sealed partial class EpsCellBarredIndicator : NORRIRA.Refinement.InformationElement.InformationElement<EpsCellBarredIndicator, bool>
    {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return null;
            }
            // true maps to 1 and false maps to 0.
            return base.Value ? 1 : 0;
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return string.Empty;
            }
            bool value = base.Value;
            // Invariant culture fixes the text as "True" or "False".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.InformationElementContract<bool?>(this, (() =>
            {
                return base.Value;
            }));
        }
    }
}
