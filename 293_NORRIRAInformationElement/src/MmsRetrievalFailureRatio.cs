using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// MMS retrieval failure ratio information element class
  /// </summary>
  public sealed partial class MmsRetrievalFailureRatio : InformationElement<MmsRetrievalFailureRatio, double>
  {
    #region Overridden methods

    /// <summary>
    /// A string representation of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit. </param>
    /// <returns>A string containing a string representation of this information element.</returns>
    public override string ToString(int key, Unit unit)
    {
      return IsValid() ? Value.ToString("P", CultureInfo.InvariantCulture) : string.Empty;
    }

    #endregion
  }
}
