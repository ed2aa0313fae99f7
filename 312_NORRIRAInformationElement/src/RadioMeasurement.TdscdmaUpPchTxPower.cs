/*
 * Exposes a TdscdmaUpPchTxPower reading as a double or as text in the requested unit, handing both
 * to its TdscdmaUeTxPower value; an invalid key or unit gives null or an empty string.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class TdscdmaUpPchTxPower : InformationElement<TdscdmaUpPchTxPower, NORRIRA.Business.TdscdmaUeTxPower>
	{
		/// <inheritdoc />
		public override double? ToDouble(int key, DataModel.Unit unit) 
		{
			return IsValid(key, unit) ? this.Value.ToDouble(unit) : (double?)null;
		}

		/// <inheritdoc />
		public override string ToString(int key, DataModel.Unit unit)
		{
			return IsValid(key, unit) ? this.Value.ToString(unit) : string.Empty;
		}
	}
}
