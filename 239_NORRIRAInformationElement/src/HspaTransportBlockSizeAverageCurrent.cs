/*
 * Formats each dictionary item of the current average. Only Unit.Binary gives text, two decimals
 * in invariant culture, so 7.456 becomes "7.46". Other units return an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using System;
using System.Globalization;
namespace NORRIRA.InformationElement
{
	public sealed partial class HspaTransportBlockSizeAverageCurrent : InformationElementIReadOnlyDictionaryDouble<HspaTransportBlockSizeAverageCurrent>
	{
		protected override string ItemToString(Double value, Unit unit)
		{
            if (Unit.Binary != unit)
            {
                return String.Empty;
            }			
            return String.Format(CultureInfo.InvariantCulture, "{0:F2}", value);
		}
	}
}
