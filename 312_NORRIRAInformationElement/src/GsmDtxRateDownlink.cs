using System.Globalization;
using System.Resources;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class GsmDtxRateDownlink : InformationElement<GsmDtxRateDownlink, double>
	{
		private static string UsageInPercentFormat;

		public override string ToString(int key, Unit unit)
		{
			string result = string.Empty;
			double? num = this.ToDouble(key, unit);
			if (num.HasValue)
			{
				result = string.Format(CultureInfo.InvariantCulture, GsmDtxRateDownlink.UsageInPercentFormat, new object[]
				{
					num.Value
				});
			}
			return result;
		}

		/// <summary>
		/// The key is ignored. Percentage and Ratio both return the stored value unscaled, for
		/// example 0.4 stays 0.4 for either unit. Any other unit gives null.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			double? result = null;
			if (base.InContext)
			{
				Unit unit2 = unit;
				if (unit2 == Unit.Percentage || unit2 == Unit.Ratio)
				{
					result = new double?(base.Value);
				}
			}
			return result;
		}

		static GsmDtxRateDownlink()
		{
			// F0 drops all decimals, so the text never shows a fractional percentage.
			GsmDtxRateDownlink.UsageInPercentFormat = "{0:F0}%";
		}
	}
}
