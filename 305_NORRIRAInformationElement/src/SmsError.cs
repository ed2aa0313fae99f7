/*
 * SMS error event with no payload; ToString always returns an empty string.
 */
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class SmsError : Event<SmsError, NotApplicable>
	{
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
