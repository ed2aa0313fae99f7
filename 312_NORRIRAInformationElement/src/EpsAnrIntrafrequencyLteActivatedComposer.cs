/*
 * Keeps the last intrafrequency element sent and uses it to drop duplicates. CreateIfChanged
 * builds and sends an element when the stored one fails IsNotNullAndInContext or carries a
 * different physical cell identity. CreateOutOfContext sends a value-less element only while the
 * stored one passes that check.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement((InformationElementIdentity)57438)]
  public abstract class EpsAnrIntrafrequencyLteActivatedComposer : Composer
  {
    private EpsAnrIntrafrequencyLteActivated _latestEpsAnrIntrafrequencyLteActivated;

    protected void CreateIfChanged(UtcTime utcTime, EpsAnrIntrafrequencyLteActivatedValue value)
    {
      // Repeated equal values send nothing. For example, identity 12 passed twice sends one
      // element, while 12 followed by 13 sends two.
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrIntrafrequencyLteActivated) ||
          LatestEpsAnrIntrafrequencyLteActivated.Value.CompareTo(value) != 0)
      {
        LatestEpsAnrIntrafrequencyLteActivated =
          new EpsAnrIntrafrequencyLteActivated(utcTime,
                                               ProviderInstanceIdentity,
                                               value);

        Send(LatestEpsAnrIntrafrequencyLteActivated);
      }
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // The value-less element replaces the stored one, so the next CreateIfChanged compares
      // against it or falls through the check.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrIntrafrequencyLteActivated))
      {
        LatestEpsAnrIntrafrequencyLteActivated =
          new EpsAnrIntrafrequencyLteActivated(utcTime,
                                               ProviderInstanceIdentity);

        Send(LatestEpsAnrIntrafrequencyLteActivated);
      }
    }

    /// <summary>
    /// The setter is private, so only the two Create methods change what later comparisons use.
    /// </summary>
    protected EpsAnrIntrafrequencyLteActivated LatestEpsAnrIntrafrequencyLteActivated
    {
      get { return _latestEpsAnrIntrafrequencyLteActivated; }
      private set { _latestEpsAnrIntrafrequencyLteActivated = value; }
    }
  }
}
