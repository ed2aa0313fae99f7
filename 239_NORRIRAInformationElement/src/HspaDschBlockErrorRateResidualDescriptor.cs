/*
 * Describes the residual block error rate as a percentage with two dimensions, carrier at index 0
 * and MIMO stream at index 1. The composer uses its key mapping to turn coordinates into
 * dictionary keys. One shared instance is exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	using System.Windows.Media;

	[Description(InformationElementIdentity.HspaDschBlockErrorRateResidual)]
	[MultidimensionalPropertyAccessor(PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Carrier)]
	[MultidimensionalPropertyAccessor(PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.MimoStream)]
	[MiscCategory(MiscCategory.Hspa)]
	[Group(GroupCategory.HspaBlockErrors)]
	[RadioTechnology(RadioTechnology.HSDPA)]
	[MeasurementCategory(MeasurementCategory.Null)]
	public sealed partial class HspaDschBlockErrorRateResidualDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Limits values to 0–100 and splits that range into three labelled, coloured bands: Good
		/// from 0 to 20, Med from 20 to 50 and Bad from 50 to 100.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0.0, 100.0);

			unitDescriptor.ValueRange.AddSubRange(0.0, 20.0, "Good", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(20.0, 50.0, "Med", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(50.0, 100.0, "Bad", Colors.Red);
		}

		public static HspaDschBlockErrorRateResidualDescriptor Instance { get { return oneAndOnlyInstance; } }

		#region Members

		/// <summary>
		/// Created once when the type is initialized, so every read of Instance returns this same
		/// object.
		/// </summary>
		static readonly HspaDschBlockErrorRateResidualDescriptor oneAndOnlyInstance = new HspaDschBlockErrorRateResidualDescriptor();

		#endregion
	}
}
