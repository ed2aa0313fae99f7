/*
 * Registers the element's metadata with the framework: attributes for description, technology,
 * category and accessor, plus a decibel unit and its value range. One shared instance is created
 * by the static constructor and returned by Instance, and the two overrides supply unit and range
 * to the base descriptor.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.TdscdmaServingQHysteres)]
  [RadioTechnology(RadioTechnology.RadioTechnologyTdscdma)]
  [MiscCategory(MiscCategory.Other)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class TdscdmaServingQHysteresDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly TdscdmaServingQHysteresDescriptor OneAndOnlyInstance;

    public static TdscdmaServingQHysteresDescriptor Instance
    {
      get
      {
        return TdscdmaServingQHysteresDescriptor.OneAndOnlyInstance;
      }
    }

    protected override void OnAddUnits()
    {
      this.Add(Unit.Decibel, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      // The range 0 to 40 is tagged green; no other colour or range is set here.
      unitDescriptor.ValueRange.Set(0, 40, Colors.Green);
    }

    static TdscdmaServingQHysteresDescriptor()
    {
      TdscdmaServingQHysteresDescriptor.OneAndOnlyInstance = new TdscdmaServingQHysteresDescriptor();
    }
  }
}
