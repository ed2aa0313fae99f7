/*
 * Describes the HSCQI_MIN element for WCDMA as an integer with no unit, whose display range runs
 * from 0 to 30 in green. The base descriptor calls OnAddUnits to register the unit and
 * OnPrepareUnit to set that unit's range.
 */
namespace NORRIRA.InformationElement
{
	using System.Windows.Media;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	[DescriptionAttribute(InformationElementIdentity.HSCQI_MIN)]
	[RadioTechnologyAttribute((RadioTechnology)RadioTechnology.WCDMA)]
	[SinglePropertyAccessorAttribute(PropertyAccessorType.Get)]
	[MiscCategoryAttribute((MiscCategory)MiscCategory.LowLevelData)]
	public sealed partial class HsCqiMinDescriptor : ConcreteInformationElementDescriptor<int>
	{
		private static readonly HsCqiMinDescriptor m_instance;
		public static HsCqiMinDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		protected override void OnAddUnits()
		{
			this.Add(Unit.none, UnitOptions.MultipleDisplayerOption);
		}
		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Specify the ranges here
			unitDescriptor.ValueRange.Set(0, 30, Colors.Green);
		}

		/// <summary>
		/// Runs once before the type is first used, so Instance returns the same object on every
		/// call.
		/// </summary>
		static HsCqiMinDescriptor()
		{
			m_instance = new HsCqiMinDescriptor();
		}
	}
}
