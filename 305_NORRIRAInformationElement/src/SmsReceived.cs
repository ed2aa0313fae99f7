/*
 * SMS received event holding a string; its text form is that string itself.
 */
using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class SmsReceived : Event<SmsReceived, string>
	{
		public override string ToString()
		{
			return Value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
