/*
 * Holds an integer element that reads out as a nullable int, an invariant-culture string or an
 * int? contract. Each reader answers only when IsValid accepts the key and unit.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class EpsPucchGI : InformationElement<EpsPucchGI, int>
	{
		public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			// The cast to int? gives the conditional a type that null fits.
			return IsValid(key, unit) ? (int?) Value : null;
		}

		public override string ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
		}

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int?>(this, () => Value);
        }
	}
}
