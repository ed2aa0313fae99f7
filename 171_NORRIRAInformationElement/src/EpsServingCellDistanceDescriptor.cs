namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  ///   Descriptor implementation for information element EpsServingCellDistance.
  /// </summary>
  [RadioTechnology(RadioTechnology.Lte)]
  [MiscCategory(MiscCategory.CellInfo)]
  [ContractType(typeof(InformationElementContract<double?[]>))]
  [MultiplePropertyAccessor(PropertyAccessorType.DoubleOrNull, InformationElementDimensionIdentity.SignalQuality)]
  [Description(InformationElementIdentity.EpsServingCellDistance)]
  public sealed partial class EpsServingCellDistanceDescriptor : DescriptorBaseClasses.DistanceDescriptorBase
  {
    /// <summary>
    ///   The one and only instance to be exposed by this class.
    /// </summary>
    private static readonly EpsServingCellDistanceDescriptor OneAndOnlyInstance = new EpsServingCellDistanceDescriptor();

    /// <summary>
    ///   Gets the one and only instance of this information element descriptor.
    /// </summary>
    public static EpsServingCellDistanceDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Performs type conversion between the <paramref name="contract"/> class and its corresponding <see cref="EpsServingCellDistance"/> class. 
    /// This method should never return null.
    /// </summary>
    /// <param name="contract">
    ///   Contract containing the serialized values of the information element.
    /// </param>
    /// <returns>
    ///   The <see cref="InformationElement"/>.
    /// </returns>
    protected override InformationElement FromContract(InformationElementContract contract)
    {
      return new EpsServingCellDistance((InformationElementContract<double?[]>)contract);
    }
  }
}
