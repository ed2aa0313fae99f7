/*
 * Describes the best aggregated Eb/Io element as one value per UARFCN index. It is a singleton
 * with one unitless unit from -10 to 21. That span is split into three coloured sub-ranges.
 */
using System.Windows.Media;
using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  [Description(InformationElementIdentity.WcdmaScannedBestAggregatedEbio)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Complex, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestAggregatedEbIoDescriptor:ConcreteInformationElementDescriptor<double>
  {
    /// <summary>
    /// A single shared instance that is built the first time the type is used.
    /// </summary>
    private static readonly WcdmaScannedBestAggregatedEbIoDescriptor OneAndOnlyInstance=new WcdmaScannedBestAggregatedEbIoDescriptor();

    public static WcdmaScannedBestAggregatedEbIoDescriptor Instance
    {
      get
      {
          return WcdmaScannedBestAggregatedEbIoDescriptor.OneAndOnlyInstance;
      }
    }

    protected sealed override void OnAddUnits()
    {
        // Gives the same -10 to 21 bounds that the element's own value check enforces.
        this.Add(Unit.None, -10, +21, UnitOptions.None);
    }
      
    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
        // The sub-ranges below cover this whole span with no gaps: Bad from -10 to 5, Fair from 5
        // to 10 and Good from 10 to 21.
        unitDescriptor.ValueRange.Set(-10, 21);
        unitDescriptor.ValueRange.AddSubRange(-10, 5, "Bad", Colors.Red);
        // A value of 7, for example, lies inside 5 to 10 and so falls in the Fair band, shown in
        // yellow.
        unitDescriptor.ValueRange.AddSubRange(5, 10, "Fair", Colors.Yellow);
        unitDescriptor.ValueRange.AddSubRange(10, 21, "Good", Colors.Green);
    }       
  }
}
