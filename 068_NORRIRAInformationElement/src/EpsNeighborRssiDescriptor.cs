namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Describes <see cref="EpsNeighborRssi"/>
	/// </summary>
	[ContractType(typeof(InformationElementContract<double?[]>))]
	[Description(InformationElementIdentity.EpsNeighborRssi)]
	[MultiplePropertyAccessor(PropertyAccessorType.ByInt32, InformationElementDimensionIdentity.PhysicalLayerCellId)]
	[MiscCategory(MiscCategory.Eps)]
	public sealed partial class EpsNeighborRssiDescriptor : EpsRssiDescriptorBase
	{
		private static readonly EpsNeighborRssiDescriptor OneAndOnlyInstance = new EpsNeighborRssiDescriptor();

		/// <summary>
		/// Gets the singleton instance of this class
		/// </summary>
		public static EpsNeighborRssiDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// Builds <see cref="EpsNeighborRssi"/> based on a contract
		/// </summary>
		/// <param name="informationElementContract">The contract to be used</param>
		/// <returns>The produced information element</returns>
		/// <seealso cref="InformationElementContract&lt;double?[]&gt;"/>
		protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new EpsNeighborRssi((InformationElementContract<double?[]>)informationElementContract);
		}
	}
}
