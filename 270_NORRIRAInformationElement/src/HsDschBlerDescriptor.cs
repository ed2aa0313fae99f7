/*
 * Describes the HSDSCH_BLER element for WCDMA as a double shown in percent. OnAddUnits registers
 * the percent unit, and OnPrepareUnit gives it a range from 0 to 100 that is split into green,
 * yellow and red bands.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Windows.Media;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	[DescriptionAttribute(InformationElementIdentity.HSDSCH_BLER)]
	[RadioTechnologyAttribute((RadioTechnology)RadioTechnology.WCDMA)]
	[SinglePropertyAccessorAttribute(PropertyAccessorType.Double)]
	[MiscCategoryAttribute((MiscCategory)MiscCategory.LowLevelData)]
	public sealed partial class HsDschBlerDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		private static readonly HsDschBlerDescriptor m_instance;
		public static HsDschBlerDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		protected override void OnAddUnits()
		{
			this.Add(Unit.percent, UnitOptions.MultipleDisplayerOption);
		}
		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// Specify the ranges here
			unitDescriptor.ValueRange.Set(0.0, 100.0);
			// The bands meet at 20 and 50, so a value of 35 falls in the yellow band and 75 in the
			// red one. Which band owns a value that sits exactly on a boundary depends on
			// AddSubRange.
			unitDescriptor.ValueRange.AddSubRange(0.0, 20.0, "0x32DF", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(20.0, 50.0, "0x32DF", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(50.0, 100.0, "0x38FC", Colors.Red);
		}

		static HsDschBlerDescriptor()
		{
			m_instance = new HsDschBlerDescriptor();
		}
	}
}
