/*
 * Event carrying an optional establishment cause, which EstablishmentCause exposes read-only.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class RrcEstablished : Event<RrcEstablished, EstablishmentCause?>
	{
		[ExportedProperty]
		public EstablishmentCause? EstablishmentCause
		{
			get { return Value; }
		}

		public override string ToString()
		{
			// A missing cause renders as empty text instead of going through a table lookup.
			if (!Value.HasValue)
				return string.Empty;
			return NORRIRA.Decoder.Text.L3.Tables.EstablishmentCauseTable.Lookup(Value.Value);
		}

		protected override InformationElementContract ToContract()
		{
			// The cause is passed on as its integer code, and an absent cause stays null.
			return new EventContract<int?>(this, () => Value.HasValue ? (int) Value.Value : (int?) null);
		}
	}
}
