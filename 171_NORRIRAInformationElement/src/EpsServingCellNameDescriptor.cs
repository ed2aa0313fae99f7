namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Descriptor implementation for information element <see cref="EpsServingCellName"/>.
  /// </summary>
  [RadioTechnology(RadioTechnology.Lte)]
  [MiscCategory(MiscCategory.CellInfo)]
  [MeasurementCategory(MeasurementCategory.Signal)]
  [GroupAttribute(GroupCategory.Cell)]
  [ContractType(typeof(InformationElementContract<string[]>))]
  [MultiplePropertyAccessor(PropertyAccessorType.ValueOrNull, InformationElementDimensionIdentity.SignalQuality)]
  [Description(InformationElementIdentity.EpsServingCellName)]
  public sealed partial class EpsServingCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    ///   The one and only instance to be exposed by this class.
    /// </summary>
    private static readonly EpsServingCellNameDescriptor OneAndOnlyInstance = new EpsServingCellNameDescriptor();

    /// <summary>
    ///   Gets the one and only instance of this information element descriptor.
    /// </summary>
    public static EpsServingCellNameDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Performs type conversion between the <paramref name="contract"/> class and its corresponding <see cref="EpsServingCellName"/> class. 
    /// </summary>
    /// <param name="contract">
    /// Contract containing the serialized values of the information element.
    /// </param>
    /// <returns>
    /// The <see cref="InformationElement"/> informationElement.
    /// </returns>
    protected override InformationElement FromContract(InformationElementContract contract)
    {
      return new EpsServingCellName((InformationElementContract<string[]>)contract);
    }
  }
}
