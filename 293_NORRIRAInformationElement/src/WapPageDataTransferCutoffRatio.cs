using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// WAP Page Data Transfer Cutoff Ratio information element class
  /// </summary>
  public sealed partial class WapPageDataTransferCutoffRatio : InformationElement<WapPageDataTransferCutoffRatio, double>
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

  /// <summary>
  /// Composer of <see cref="WapPageDataTransferCutoffRatio"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.WapPageDataTransferCutoffRatio)]
  public abstract class WapPageDataTransferCutoffRatioComposer : Composer
  {
    /// <summary>
    /// WAP page data transfer cut-off ratio
    /// </summary>
    protected WapPageDataTransferCutoffRatio LatestWapPageDataTransferCutoffRatio { get; private set; }

    #region Protected methods

    /// <summary>
    /// Creates a valid WAP page data transfer cut-off ratio
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void Create(UtcTime utcTime, double value)
    {
      LatestWapPageDataTransferCutoffRatio = new WapPageDataTransferCutoffRatio(utcTime, ProviderInstanceIdentity, value);
      Send(LatestWapPageDataTransferCutoffRatio);
    }

    /// <summary>
    /// Creates a WAP page data transfer cut-off ratio outside of a context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestWapPageDataTransferCutoffRatio != null) && LatestWapPageDataTransferCutoffRatio.InContext)
      {
        LatestWapPageDataTransferCutoffRatio = new WapPageDataTransferCutoffRatio(utcTime, ProviderInstanceIdentity);
        Send(LatestWapPageDataTransferCutoffRatio);
      }
    }

    #endregion
  }
}
