/*
 * Describes the coefficient element as an EPS scanning measurement, read per scanned pilot PN
 * through one shared instance. The Real unit is registered with bounds 0 to 100. The same 0 to 100
 * range is set again when the unit is prepared.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [RadioTechnology(RadioTechnology.Eps)]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [Description(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH22)]
  [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.ScannedPilotPilotPn)]
  public sealed partial class EpsMimoScannedChannelMatrixCoefficientH22Descriptor : ConcreteInformationElementDescriptor<double>
  {
    public static EpsMimoScannedChannelMatrixCoefficientH22Descriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    protected override void OnAddUnits()
    {
      Add(Unit.Real, 0.0, 100.0);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0.0, 100.0);
    }

    /// <summary>
    /// Created once when the type is initialized; Instance returns this same object on every call.
    /// </summary>
    private static readonly EpsMimoScannedChannelMatrixCoefficientH22Descriptor OneAndOnlyInstance = new EpsMimoScannedChannelMatrixCoefficientH22Descriptor();
  }
}
