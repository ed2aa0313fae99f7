/*
 * Renders the state string as its own text, or as an empty string when the element is invalid.
 */
namespace NORRIRA.InformationElement
{
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class EvdoPaState : InformationElement<EvdoPaState, string>
	{
		public override string ToString(int key, Unit unit)
		{

			if (IsValid() == false)
			{
				return string.Empty;
			}

			return Value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
