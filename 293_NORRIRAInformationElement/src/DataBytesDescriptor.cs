/*
 * Serves as a base for descriptors of byte counts. It offers units from byte to terabyte, takes
 * each unit's value range from the limits of FileSize, and converts between units by passing the
 * value through a FileSize.
 */
using System;
using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[MeasurementCategoryAttribute(MeasurementCategory.DataStatistics)]
	[MiscCategoryAttribute(MiscCategory.UseInMapping)]
	public abstract class DataBytesDescriptor : ConcreteInformationElementDescriptor<Double>
	{
        protected DataBytesDescriptor(String longDescription)
            : base(longDescription)
        {
        }

		protected sealed override void OnAddUnits()
		{
            // Kilobyte alone gets the negative and positive options, while the other units use the
            // defaults of Add.
            Add(Unit.Byte);
            Add(Unit.Kilobyte, UnitOptions.Negative | UnitOptions.Positive);
            Add(Unit.Megabyte);
			Add(Unit.Gigabyte);
            Add(Unit.Terabyte);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
            // Both ends of the range are FileSize.MinValue and FileSize.MaxValue read in this
            // unit, so every unit's range spans the same sizes.
            unitDescriptor.ValueRange.Set(FileSize.MinValue.ToDouble(unitDescriptor.Unit).Value, FileSize.MaxValue.ToDouble(unitDescriptor.Unit).Value, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool result = false;

            newValue = 0;

            // The source value is wrapped as a FileSize in its own unit and read back in the new
            // unit. If that read gives null, the method returns false and newValue stays at 0.
            FileSize fileSize = new FileSize(sourceValue, sourceUnit);

            var convertedValue = fileSize.ToDouble(newUnit);
            if (convertedValue.HasValue)
            {
                newValue = convertedValue.Value;
                result = true;
            }

            return result;
        }
    }
}
