/*
 * Holds a short-valued information element. It gives its value as an int or as invariant-culture
 * text only when IsValid accepts the key and unit, and it hands the value to a short-typed
 * contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;



namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Represents the WcdmaRachInitialTxPower information element.
	/// </summary>
	public sealed partial class WcdmaRachInitialTxPower : InformationElement<WcdmaRachInitialTxPower, short>
	{
		/// <summary>
		/// An invalid request gives null; a short widens to int without loss, so -20 stays -20.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid(key, unit) ? (int?)Value : null;
		}

		public override string ToString(int key, Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<short>(this, () => Value);
		}
	}
}
