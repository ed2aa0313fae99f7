/*
 * Defines the singleton descriptor for a dBm information element and its colored display bands.
 * The static constructor builds the instance returned by Instance. The unit hook adds dBm as the
 * default, and the preparation hook limits values to -116 through -25 dBm in three colored bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{		
/// <summary>
/// Information element descriptor for TdscdmaDpchRscpBest
/// </summary>
  [MiscCategory(MiscCategory.ModemRadioTransmissionAndReception)]		
  [Group(GroupCategory.RadioTechnology)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [RadioTechnology(RadioTechnology.Tdscdma)]
  [Description(InformationElementIdentity.TdscdmaDpchRscpBestBtsCarrier)]	
public sealed partial class TdscdmaDpchRscpBestDescriptor : ConcreteInformationElementDescriptor<double>
{
  #region Fields

  /// <summary>
  /// Set once when the type is first initialized and never replaced afterward.
  /// </summary>
  private static readonly TdscdmaDpchRscpBestDescriptor m_instance;

  #endregion

  #region Properties

	public static TdscdmaDpchRscpBestDescriptor Instance
  {
    get
    {
      return m_instance;
    }
  }

    #endregion

  #region ConcreteInformationElementDescriptor overrides

  protected override void OnAddUnits()
  {
    // A single unit, dBm, is registered as the default.
    Add(Unit.DBm, UnitOptions.Default);
  }

  protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
  {
    // The red band runs from -116 to -100, yellow from -100 to -85, and green from -85 to -25,
    // with adjacent edges shared. For example, -110 dBm lies in the red band.
    unitDescriptor.ValueRange.Set(-116d, -25d);
    unitDescriptor.ValueRange.AddSubRange(
        -116d,
        -100d,
        "IERedColorHex",
        Colors.Red);
    unitDescriptor.ValueRange.AddSubRange(
        -100d,
        -85d,
        "IEYellowColorHex",
        Colors.Yellow);
    unitDescriptor.ValueRange.AddSubRange(
        -85d,
        -25d,
        "IEGreenColorHex",
        Colors.Green);
  }
  #endregion

  #region Constructors

  static TdscdmaDpchRscpBestDescriptor()
  {
    m_instance = new TdscdmaDpchRscpBestDescriptor();
  }

  #endregion
}
}
