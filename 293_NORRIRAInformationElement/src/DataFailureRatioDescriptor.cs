/*
 * Base descriptor for ratio values held as doubles: it registers one per-cent unit limited to 0 to
 * 100 and, when preparing that unit, sets the same range and divides it into three coloured
 * sub-ranges.
 */
using System;
using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[MeasurementCategory(MeasurementCategory.Data)]
	[MiscCategory			(MiscCategory.AddedSinceProbe3_1)]
	public abstract class DataFailureRatioDescriptor : ConcreteInformationElementDescriptor<double>
	{
		protected	DataFailureRatioDescriptor	(string longDescription)	: base (longDescription) {}

		protected sealed override void	OnAddUnits					()
		{
			this.Add(Unit.PerCent, 0, 100, UnitOptions.SupportedInMipPackage | UnitOptions.SupportedInInformationElementFilter);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 100);

			// Green covers 0 to 5, yellow 5 to 20 and red 20 to 100, so a ratio of 12 is shown
			// yellow and one of 40 red.
			unitDescriptor.ValueRange.AddSubRange( 0,  5, "No Color Transition Range", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange( 5, 20, "No Color Transition Range", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(20,100, "No Color Transition Range", Colors.Red);
		}
	}
}
