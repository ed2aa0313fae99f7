/*
 * Registers metadata for a unitless int element: description, technology, category and accessor
 * attributes, Unit.None as its only unit, and a value range. A static constructor builds the
 * single instance that Instance returns, and the overrides feed unit and range to the base
 * descriptor.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.TdscdmaServingSIntersearchThreshold)]
  [RadioTechnology(RadioTechnology.RadioTechnologyTdscdma)]
  [MiscCategory(MiscCategory.Other)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class TdscdmaServingSIntersearchThresholdDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly TdscdmaServingSIntersearchThresholdDescriptor OneAndOnlyInstance;

    public static TdscdmaServingSIntersearchThresholdDescriptor Instance
    {
      get
      {
        return TdscdmaServingSIntersearchThresholdDescriptor.OneAndOnlyInstance;
      }
    }

    protected override void OnAddUnits()
    {
      this.Add(Unit.None, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      // Values from 0 to 91 are tagged green; nothing here defines other bands.
      unitDescriptor.ValueRange.Set(0, 91, Colors.Green);
    }

    static TdscdmaServingSIntersearchThresholdDescriptor()
    {
      TdscdmaServingSIntersearchThresholdDescriptor.OneAndOnlyInstance = new TdscdmaServingSIntersearchThresholdDescriptor();
    }
  }
}
