/*
 * SMS sent event with no payload, whose text form is always empty.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class SmsSent : Event<SmsSent, NotApplicable>
	{
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
