/*
 * Registers metadata for a signed value described as int: description, technology, category and
 * accessor attributes, a dBm unit and its value range. The static constructor creates the one
 * instance handed out by Instance, and the two overrides supply unit and range to the base
 * descriptor.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.TdscdmaServingQrxLevelMinimum)]
  [RadioTechnology(RadioTechnology.RadioTechnologyTdscdma)]
  [MiscCategory(MiscCategory.Other)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class TdscdmaServingQrxLevelMinimumDescriptor : ConcreteInformationElementDescriptor<int>
  {
    private static readonly TdscdmaServingQrxLevelMinimumDescriptor OneAndOnlyInstance;

    public static TdscdmaServingQrxLevelMinimumDescriptor Instance
    {
      get
      {
        return TdscdmaServingQrxLevelMinimumDescriptor.OneAndOnlyInstance;
      }
    }

    protected override void OnAddUnits()
    {
      this.Add(Unit.DecibelMilliwatt, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
    {
      // The range runs from -115 to -25 dBm, all tagged green; no other band is set here.
      unitDescriptor.ValueRange.Set(-115, -25, Colors.Green);
    }

    static TdscdmaServingQrxLevelMinimumDescriptor()
    {
      TdscdmaServingQrxLevelMinimumDescriptor.OneAndOnlyInstance = new TdscdmaServingQrxLevelMinimumDescriptor();
    }
  }
}
