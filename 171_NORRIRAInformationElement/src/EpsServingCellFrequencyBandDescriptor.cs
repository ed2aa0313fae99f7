namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  /// Descriptor implementation for information element <see cref="EpsServingCellFrequencyBand"/>.
  /// </summary>
  [RadioTechnology(RadioTechnology.Lte)]
  [MeasurementCategory(MeasurementCategory.Event)]
  [MiscCategory(MiscCategory.MyMeasurements)]
  [ContractType(typeof(InformationElementContract<string[]>))]
  [MultiplePropertyAccessor(PropertyAccessorType.ValueOrNull, InformationElementDimensionIdentity.SignalQuality)]
  [Description(InformationElementIdentity.EpsServingCellFrequencyBand)]
  public sealed partial class EpsServingCellFrequencyBandDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
  {
    /// <summary>
    /// The one and only instance to be exposed by this class.
    /// </summary>
    private static readonly EpsServingCellFrequencyBandDescriptor OneAndOnlyInstance = new EpsServingCellFrequencyBandDescriptor();

    /// <summary>
    /// Gets the one and only instance of this information element descriptor.
    /// </summary>
    public static EpsServingCellFrequencyBandDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// Performs type conversion between the <paramref name="contract"/> class and its corresponding <see cref="EpsServingCellFrequencyBand"/> class. 
    /// This method should never return a null.
    /// </summary>
    /// <param name="contract">
    /// Contract containing the serialized values of the information element.
    /// </param>
    /// <returns>
    /// The <see cref="EpsServingCellFrequencyBand"/> informationElement.
    /// </returns>
    protected override InformationElement FromContract(InformationElementContract contract)
    {
      return new EpsServingCellFrequencyBand((InformationElementContract<string[]>)contract);
    }
  }
}
