/*
 * Turns a stored raw timing-advance value into output, as an integer or as invariant-culture text.
 * Unit.Bit gives the raw value, and Unit.m gives it scaled by 553.845 and rounded. An invalid key
 * or unit, or any other unit, gives null or an empty string.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class GsmTimingAdvance : InformationElement<GsmTimingAdvance, int>
	{
		/// <inheritdoc />
		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid(key, unit) ? 
				unit == Unit.Bit ? Value :
				unit == Unit.m ? ConvertRawToMeter(Value) : (int?)null : 
				null;
		}

		/// <inheritdoc />
		public override string ToString(int key, Unit unit)
		{
			var result = string.Empty;
			if (IsValid(key, unit))
			{
				switch (unit)
				{
					case Unit.Bit:
						result = Value.ToString(CultureInfo.InvariantCulture);
						break;
					
					case Unit.m:
						var meter = ConvertRawToMeter(Value);
						result = meter.ToString(CultureInfo.InvariantCulture);
						break;
					
					default:
						result = string.Empty;
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// Example: raw 1 gives 553.845, which rounds to 554, and raw 63 gives 34892.235, which
		/// rounds to 34892.
		/// </summary>
		private static int ConvertRawToMeter(int raw)
		{
			return (int) Math.Round(raw * 553.845);
		}
	}
}
