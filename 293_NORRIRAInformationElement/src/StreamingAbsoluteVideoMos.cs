/*
 * Holds a unit-less double score that it formats culture-independently and publishes under its own
 * type. It wraps its value in a double contract, which its descriptor casts back when rebuilding
 * the element.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAbsoluteVideoMos : InformationElement<StreamingAbsoluteVideoMos, double>
    {
        /// <summary>
        /// Checks only the parameterless IsValid and ignores key and unit, since the score has a
        /// single unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            // The invariant culture keeps the decimal separator the same on every machine.
            return AbsoluteVideoMos.ToString("", CultureInfo.InvariantCulture);
        }
        public double AbsoluteVideoMos
        {
            get { return Value; }
        }

        protected override void Publish()
        {
            Publish<StreamingAbsoluteVideoMos>(this);
        }
        /// <summary>
        /// The lambda reads Value when the contract invokes it; the double type must match the
        /// descriptor's ContractType and its FromContract cast.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double>(this, () => Value);
        }
    }
}
