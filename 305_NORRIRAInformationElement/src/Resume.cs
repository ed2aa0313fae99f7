/*
 * Resume event that holds a bool value. Its text form is empty, and it serializes to an
 * EventContract<bool> that reads Value through a delegate.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class Resume : Event<Resume, bool>
	{
		public override string ToString()
		{
			return string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new EventContract<bool>(this, () => this.Value);
		}
	}
}
