/*
 * Valueless originating-signalling-cause RRC connection request event. It prints as empty text and
 * serializes to a NoValueEventContract built from the event itself.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class RrcConnectionRequestOriginatingSignaling : Event<RrcConnectionRequestOriginatingSignaling, NotApplicable>
	{
		public override string ToString()
		{
			return string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new NoValueEventContract(this);
		}
	}
}
