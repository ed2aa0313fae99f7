namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Reference Signal Received quality of a neighbor E-UTRAN 	/// cell. The IE is associated with measurement events:
	/// 	/// RRC_MeasurementReport_Eutra in LTE
	/// </summary>
	[RadioTechnology(RadioTechnology.Eps)]
	[Description(InformationElementIdentity.EpsNeighborRsrq)]
	[MultiplePropertyAccessor(PropertyAccessorType.ByInt32, InformationElementDimensionIdentity.PhysicalLayerCellId)]
	[MiscCategory(MiscCategory.Eps)]
	public sealed partial class EpsNeighborRsrqDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly EpsNeighborRsrqDescriptor instance = new EpsNeighborRsrqDescriptor();

		/// <summary>
		///  Gets the singleton instance of this class.
		///  </summary>
		public static EpsNeighborRsrqDescriptor Instance
		{
			get { return instance; }
		}

		/// <inheritdoc/>
		protected override void OnAddUnits()
		{
			Add(
				Unit.Decibel,
				-80.0,
				+40.0,
				UnitOptions.DefaultUnit);
		}
	}
}
