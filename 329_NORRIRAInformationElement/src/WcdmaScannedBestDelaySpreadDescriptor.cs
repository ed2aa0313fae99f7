/*
 * Describes the best delay spread element as one byte per UARFCN index. It is a singleton with one
 * unitless unit. That unit covers the whole byte range, 0 to Byte.MaxValue (255).
 */
using System;
using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.WcdmaScannedBestDelaySpread)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Value, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  public sealed partial class WcdmaScannedBestDelaySpreadDescriptor:ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// Built once for the type and returned by every call to Instance.
    /// </summary>
    private static readonly WcdmaScannedBestDelaySpreadDescriptor OneAndOnlyInstance=new WcdmaScannedBestDelaySpreadDescriptor();

    public static WcdmaScannedBestDelaySpreadDescriptor Instance
    {
      get
      {
        return WcdmaScannedBestDelaySpreadDescriptor.OneAndOnlyInstance;
      }
    }

    protected sealed override void OnAddUnits()
    {
      // The bounds are the smallest and largest byte values, so no stored byte can fall outside
      // them.
      Add(Unit.None, 0, Byte.MaxValue, UnitOptions.None);
    }

    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
      // Sets the same 0 to 255 range as OnAddUnits.
      unitDescriptor.ValueRange.Set(0, Byte.MaxValue); 
    }       
  }
}
