using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// MMS send failure ratio information element class
  /// </summary>
  public sealed partial class MmsSendFailureRatio : InformationElement<MmsSendFailureRatio, double>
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
      return !IsValid() ? string.Empty : Value.ToString("P", CultureInfo.InvariantCulture);
    }

    #endregion
  }

  /// <summary>
  /// Composer of <see cref="MmsSendFailureRatio"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.MmsSendFailureRatio)]
  public abstract class MmsSendFailureRatioComposer : Composer
  {
    /// <summary>
    /// MMS send failure ratio
    /// </summary>
    protected MmsSendFailureRatio LatestMmsSendFailureRatio { get; private set; }

    #region Protected methods

    /// <summary>
    /// Creates a valid MMS send failure ratio
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void Create(UtcTime utcTime, double value)
    {
      LatestMmsSendFailureRatio = new MmsSendFailureRatio(utcTime, ProviderInstanceIdentity, value);
      Send(LatestMmsSendFailureRatio);
    }

    /// <summary>
    /// Creates a MMS send failure ratio outside of a context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestMmsSendFailureRatio != null) && LatestMmsSendFailureRatio.InContext)
      {
        LatestMmsSendFailureRatio = new MmsSendFailureRatio(utcTime, ProviderInstanceIdentity);
        Send(LatestMmsSendFailureRatio);
      }
    }
    #endregion
  }
}
