/*
 * Singleton descriptor for the timing advance that registers Bit (0 to 63, default, raw logging
 * allowed) and m as units. It converts between them by passing through the raw Bit value, scaling
 * by 553.845 and rounding at each step. An unsupported unit on either side makes the conversion
 * return false instead of throwing.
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
	[SinglePropertyAccessor(PropertyAccessorType.Static)]
	[MiscCategory(MiscCategory.MagicPhone)]
	[Description(InformationElementIdentity.GsmTimingAdvance)]
	[RadioTechnology(RadioTechnology.Gsm)]
	public sealed partial class GsmTimingAdvanceDescriptor : ConcreteInformationElementDescriptor<int>
	{
		private static readonly GsmTimingAdvanceDescriptor OneAndOnlyInstance = new GsmTimingAdvanceDescriptor();

		/// <summary> Gets the singleton instance. </summary>
		public static GsmTimingAdvanceDescriptor Instance { get { return OneAndOnlyInstance; } }

		/// <inheritdoc />
		protected sealed override void OnAddUnits()
		{
			Add(Unit.Bit, 0, 63, UnitOptions.RawLoggingAllowed | UnitOptions.Default);
			Add(Unit.m);
		}

		/// <inheritdoc />
		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Applies the range 0 to 63 to whichever unit descriptor it is given.
			unitDescriptor.ValueRange.Set(0, 63);
		}

		/// <inheritdoc />
		protected override bool OnConvertUnit(int sourceValue, Unit sourceUnit, Unit newUnit, out int newValue)
		{
			var success = false;
			newValue = 0;
			try
			{
				// Because the value always passes through raw, meter to meter is not an identity:
				// 1000 m gives 1000 / 553.845 = 1.806, which rounds to 2, and then 2 * 553.845 =
				// 1107.69, which rounds to 1108.
				var valueInBit = ConvertToRaw(sourceValue, sourceUnit);
				newValue = ConvertFromRaw(valueInBit, newUnit);
				success = true;
			}
			catch (ArgumentException)
			{
				//Invalid parameters, return false
			}

			// When either step throws ArgumentException, the result is false and newValue stays 0.
			return success;
		}

		private static int ConvertToRaw(int value, Unit unit)
		{
			switch (unit)
			{
				case Unit.Bit:
					return value;

				case Unit.m:
					// Math.Round by default rounds exact midpoints to the nearest even integer.
					return (int) Math.Round(value / 553.845); //convert unit from meter to Bits

				default:
					throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
						Strings.UnsupportedConversionUnitException_ErrorMessage, unit));
			}
		}

		private static int ConvertFromRaw(int value, Unit unit)
		{
			switch (unit)
			{
				case Unit.Bit:
					return value;

				case Unit.m:
					return (int) Math.Round(value * 553.845); //convert unit from Bits to meter

				default:
					throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, 
						Strings.UnsupportedConversionUnitException_ErrorMessage, unit));
			}
		}
	}
}
