/*
 * Event with no payload whose text form is always the empty string.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class SilentCall : Event<SilentCall, NotApplicable>
	{
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
