/*
 * Registers metadata for a unitless int element: description, group, technology, category and
 * accessor attributes, Unit.None as its unit, and a value range. The single instance is built by
 * the static constructor and returned by Instance, while the two overrides supply unit and range
 * to the base descriptor.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.TdscdmaServingSIntrasearchThreshold)]
  [Group(GroupCategory.None)]
  [RadioTechnology(RadioTechnology.RadioTechnologyTdscdma)]
  [MiscCategory(MiscCategory.Other)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class TdscdmaServingSIntrasearchThresholdDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly TdscdmaServingSIntrasearchThresholdDescriptor OneAndOnlyInstance;

    public static TdscdmaServingSIntrasearchThresholdDescriptor Instance
    {
      get
      {
        return TdscdmaServingSIntrasearchThresholdDescriptor.OneAndOnlyInstance;
      }
    }

    protected override void OnAddUnits()
    {
      this.Add(Unit.None, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      // The range 0 to 91 is tagged green; no other band is set here.
      unitDescriptor.ValueRange.Set(0, 91, Colors.Green);
    }

    static TdscdmaServingSIntrasearchThresholdDescriptor()
    {
      TdscdmaServingSIntrasearchThresholdDescriptor.OneAndOnlyInstance = new TdscdmaServingSIntrasearchThresholdDescriptor();
    }
  }
}
