/*
 * Describes the best cell type element as one byte per UARFCN index, exposed as a plain value. It
 * is a singleton with one unitless unit from 1 to 3. Two labelled colour bands, Unknown and Pilot,
 * split that range.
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
  [Description(InformationElementIdentity.WcdmaScannedBestScCellType)]
  [MultiplePropertyAccessorAttribute(PropertyAccessorType.Value, InformationElementDimensionIdentity.UmtsFddUarfcnIndex)]
  [MeasurementCategory(MeasurementCategory.Scanning)]
  [RadioTechnology(RadioTechnology.Wcdma)]
  public sealed partial class WcdmaScannedBestCellTypeDescriptor: ConcreteInformationElementDescriptor<byte>
  {
    /// <summary>
    /// A single instance that every caller of Instance shares.
    /// </summary>
    private static readonly WcdmaScannedBestCellTypeDescriptor OneAndOnlyInstance=new WcdmaScannedBestCellTypeDescriptor();

    public static WcdmaScannedBestCellTypeDescriptor Instance
    {
      get
      {
          return WcdmaScannedBestCellTypeDescriptor.OneAndOnlyInstance;
      }
    }

    protected sealed override void OnAddUnits()
    {
        // Unit bounds 1 and 3, which OnPrepareUnit sets again as the value range.
        Add(Unit.None, 1, 3, UnitOptions.None);
    }
      
    protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
    {
        unitDescriptor.ValueRange.Set(1,3);
        // The two bands together cover 1 to 3: Unknown is from 1 to 2 in green and Pilot is from 2
        // to 3 in yellow.
        unitDescriptor.ValueRange.AddSubRange(1,2,"Unknown", Colors.Green);
        unitDescriptor.ValueRange.AddSubRange(2,3,"Pilot", Colors.Yellow); 
    }       
  }
}
