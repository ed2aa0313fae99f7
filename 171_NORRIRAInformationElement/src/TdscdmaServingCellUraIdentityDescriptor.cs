namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;

  /// <summary>
  ///   Descriptor implementation for information element <see cref="TdscdmaServingCellUraIdentity"/>.
  /// </summary>
  [MiscCategory(MiscCategory.MyMeasurements)]
  [MeasurementCategory(MeasurementCategory.Signal)]
  [GroupAttribute(GroupCategory.Cell)]
  [RadioTechnology(RadioTechnology.TdScdma)]
  [ContractType(typeof(InformationElementContract<int>))]
  [SinglePropertyAccessor(PropertyAccessorType.Int32OrNull)]
  [Description(InformationElementIdentity.TdscdmaServingCellUraIdentity)]
  public sealed partial class TdscdmaServingCellUraIdentityDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    ///   The one and only instance to be exposed by this class.
    /// </summary>
    private static readonly TdscdmaServingCellUraIdentityDescriptor OneAndOnlyInstance = new TdscdmaServingCellUraIdentityDescriptor();

    /// <summary>
    ///   Gets the one and only instance of this information element descriptor.
    /// </summary>
    public static TdscdmaServingCellUraIdentityDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    ///   Performs type conversion between the <paramref name="informationElementContract"/> class and its corresponding <see cref="TdscdmaServingCellUraIdentity"/> class. 
    ///   This method should never return null.
    /// </summary>
    /// <param name="informationElementContract">
    ///   Contract containing the serialized values of the information element.
    /// </param>
    /// <returns>
    ///   The <see cref="TdscdmaServingCellUraIdentity"/>.
    /// </returns>
    protected override InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new TdscdmaServingCellUraIdentity((InformationElementContract<int>)informationElementContract);
    }

    /// <summary>
    /// Informs extensions about which units this <see cref="TdscdmaServingCellUraIdentity"/> supports.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      this.Add(Unit.NotApplicable, 0, 0x0FFFFFFF, UnitOptions.Default);
    }

    /// <inheritdoc />
    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 0x0FFFFFFF);
    }
  }
}
