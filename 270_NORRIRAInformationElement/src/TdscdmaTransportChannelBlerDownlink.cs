/*
 * Models the downlink transport channel BLER as a list of raw block error values, one per
 * transport channel, and adds a Percentage view. Both overrides read the raw value and convert it
 * with the UTRAN block error rate converter.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.InformationElement.InformationElementBaseClasses;


	/// <summary>
	///   Modeling the NORRIRA InformationElement TdscdmaTransportChannelBlerDownlink.
	///   A list of double in dimension TdscdmaTransportChannelIdentity.
	///   Unit of this IE is BlockErrorRaw.
	/// </summary>
	public sealed partial class TdscdmaTransportChannelBlerDownlink : InformationElementIReadOnlyListPercentageValue<TdscdmaTransportChannelBlerDownlink>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			// If no raw value exists, control falls through to the base call using Percentage
			// itself.
			if (unit == Unit.Percentage)
			{
				var result = base.ToDouble(key, Unit.BlockErrorRaw);
				if (result != null)
				{
					return UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(result.Value, Unit.Percentage);
				}
			}

			return base.ToDouble(key, unit);
		}


		public override string ToString(int key, Unit unit)
		{
			if (unit == Unit.Percentage)
			{
				var val = base.ToDouble(key, Unit.BlockErrorRaw);
				if (val != null)
				{
					var result = UtranTransportChannelBlockErrorRateConverter.ConvertFromRaw(val.Value, Unit.Percentage);
					// Casting to Int32 drops the fraction before N0 formatting, so 12.9 prints as
					// 12.
					return String.Format(CultureInfo.InvariantCulture, "{0:N0}", (Int32) result);
				}
			}

			return base.ToString(key, unit);
		}
	}
}
