/*
 * Registers the fix indicator element with the framework as a single descriptor over int values.
 * Its name comes from the property, under the signal category and no misc category.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(PositioningIdentities.FixIndicatorIdentity)]
  [MiscCategory(MiscCategory.None)]
  [SinglePropertyAccessor(PropertyAccessorType.NameFromProperty)]
  [MeasurementCategory(DataModel.MeasurementCategory.Signal)]
  public sealed partial class FixIndicatorDescriptor : ConcreteInformationElementDescriptor<int>
  {
    /// <summary>
    /// Created once by the static constructor and shared through Instance.
    /// </summary>
    private static readonly FixIndicatorDescriptor m_instance;

    public static FixIndicatorDescriptor Instance => m_instance;

    static FixIndicatorDescriptor() => FixIndicatorDescriptor.m_instance = new FixIndicatorDescriptor();
  }
}
