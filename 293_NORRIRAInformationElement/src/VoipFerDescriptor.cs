using NORRIRA.DataModel;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Base class for VoIP Frames Error Rate information element class.
  /// </summary>
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  [MiscCategory(MiscCategory.Quality)]
  [MeasurementCategory(MeasurementCategory.InOut)]
  public abstract class VoipFerDescriptor : ConcreteInformationElementDescriptor<double>
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="VoipFerDescriptor"/> class.
    /// </summary>
    /// <param name="longDescription">The description.</param> 
    protected VoipFerDescriptor(string longDescription)
      : base(longDescription)
    {
    }

    #endregion

    #region Overridden methods

    /// <summary>
    /// Called when add units.
    /// </summary>
    protected sealed override void OnAddUnits()
    {
      Add(Unit.Percent, 0, 100, UnitOptions.SubRangesDefined);
    }

    /// <summary>
    /// Called when prepare unit.
    /// </summary>
    /// <param name="unitDescriptor">The unit descriptor.</param>
    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      unitDescriptor.ValueRange.Set(0, 100);
      unitDescriptor.ValueRange.AddSubRange(0, 1, "Good", Colors.Green);
      unitDescriptor.ValueRange.AddSubRange(1, 5, "Fair", Colors.Yellow);
      unitDescriptor.ValueRange.AddSubRange(5, 100, "Poor", Colors.Red);
    }

    #endregion
  }
}
