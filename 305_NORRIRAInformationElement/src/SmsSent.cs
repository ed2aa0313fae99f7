using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed class SmsSent : Event<SmsSent, NotApplicable>
	{
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
