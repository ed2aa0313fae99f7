using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Composer of <see cref="MmsRetrievalFailureRatio"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.MmsRetrievalFailureRatio)]
  public abstract class MmsRetrievalFailureRatioComposer : Composer
  {
    /// <summary>
    /// MMS retrieval failure ratio
    /// </summary>
    protected MmsRetrievalFailureRatio LatestMmsRetrievalFailureRatio { get; private set; }

    #region Protected methods

    /// <summary>
    /// Creates a valid MMS retrieval failure ratio
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    /// <param name="value">The value.</param>
    protected void Create(UtcTime utcTime, double value)
    {
      LatestMmsRetrievalFailureRatio = new MmsRetrievalFailureRatio(utcTime, ProviderInstanceIdentity, value);
      Send(LatestMmsRetrievalFailureRatio);
    }

    /// <summary>
    /// Creates a MMS retrieval failure ratio outside of a context.
    /// </summary>
    /// <param name="utcTime">The UTC time.</param>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((LatestMmsRetrievalFailureRatio != null) && LatestMmsRetrievalFailureRatio.InContext)
      {
        LatestMmsRetrievalFailureRatio = new MmsRetrievalFailureRatio(utcTime, ProviderInstanceIdentity);
        Send(LatestMmsRetrievalFailureRatio);
      }
    }

    #endregion
  }
}
