/*
 * Holds a byte-valued information element. It gives its value as an int or as invariant-culture
 * text only when IsValid accepts the key and unit, and it wraps the value in a byte-typed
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
	/// Represents the WcdmaRachTransmittedPreambles information element.
	/// </summary>
	public sealed partial class WcdmaRachTransmittedPreambles : InformationElement<WcdmaRachTransmittedPreambles, byte>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid(key, unit) ? (int?)Value : null;
		}

		public override string ToString(int key, Unit unit)
		{
			// An invalid request gives an empty string, not null.
			return IsValid(key, unit) ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<byte>(this, () => Value);
		}
	}
}
