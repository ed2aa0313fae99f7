using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// The base class of GsmSignalStrength descriptors.
	/// </summary>
	[RadioTechnology(RadioTechnology.Gsm)]
	public abstract class GsmSignalStrengthDescriptorBase : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Initializes a new <see cref="GsmSignalStrengthDescriptorBase"/> instance.
		/// </summary>
		/// <param name="longDescription">The long description of the information element descriptor.</param>
		protected GsmSignalStrengthDescriptorBase(string longDescription) : base(longDescription) { }

		/// <summary>
		/// The name, <see cref="Unit"/> and options of an unit are specified in this method.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			Add(Unit.Dbm, -120, -10, UnitOptions.ByteDependent | UnitOptions.Preferable);
			Add(Unit.Percent);
		}

		/// <summary>
		/// Gives the value range, sub ranges and other properties for a certain unit.
		/// </summary>
		/// <param name="unitDescriptor">The unit-descriptor of which contains the new value range, sub ranges and other properties.</param>
		protected sealed override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			int offset = unitDescriptor.Unit == Unit.Percent ? 111 : 0;

			unitDescriptor.ValueRange.Set(-120 + offset, -10 + offset);
			unitDescriptor.ValueRange.AddSubRange(-120 + offset, -100 + offset, "Unknown", Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100 + offset, -90 + offset, "Unknown", Colors.Orange);
			unitDescriptor.ValueRange.AddSubRange(-90 + offset, -80 + offset, "Unknown", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-80 + offset, -70 + offset, "Unknown", Colors.LightGreen);
			unitDescriptor.ValueRange.AddSubRange(-70 + offset, -10 + offset, "Unknown", Colors.Green);
		}

		/// <summary>
		/// Converts a value <paramref name="sourceValue"/> to a specified new <see cref="Unit"/> <paramref name="newUnit"/>.
		/// </summary>
		/// <param name="sourceValue">The value that should be converted.</param>
		/// <param name="sourceUnit">The source unit of the values.</param>
		/// <param name="newUnit">The new unit of the value.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns><see langword="true"/> if the convertion could be done to the specified new <see cref="Unit"/>; otherwise <see langword="false"/>.</returns>
		protected sealed override bool OnConvertUnit(int sourceValue, Unit sourceUnit, Unit newUnit, out int newValue)
		{
			bool result = false;
			newValue = 0;

			NORRIRA.Business.GsmSignalStrength signalStregnt = new Business.GsmSignalStrength((short)sourceValue, sourceUnit);
			short? convertedValue = signalStregnt.ToInt16(newUnit);

			if (convertedValue.HasValue)
			{
				newValue = convertedValue.Value;
				result = true;
			}

			return result;
		}	
	}
}
