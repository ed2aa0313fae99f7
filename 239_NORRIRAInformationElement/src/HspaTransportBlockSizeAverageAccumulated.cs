/*
 * Formats each dictionary item of the accumulated average. Only Unit.Binary yields text, as a
 * fixed two-decimal invariant-culture number, so 1234.5 becomes "1234.50". Any other unit gives an
 * empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using System;
using System.Globalization;
namespace NORRIRA.InformationElement
{
	public sealed partial class HspaTransportBlockSizeAverageAccumulated : InformationElementIReadOnlyDictionaryDouble<HspaTransportBlockSizeAverageAccumulated>
	{
		protected override string ItemToString(Double value, Unit unit)
		{
            if (unit != Unit.Binary)
            {
                return String.Empty;
            }
            return String.Format(CultureInfo.InvariantCulture, "{0:F2}", value);
		}
	}
}
