/*
 * Suppresses repeated interfrequency values before sending. CreateIfChanged builds and sends a new
 * element when the stored one fails IsNotNullAndInContext or its value compares unequal.
 * CreateOutOfContext sends a value-less element only while the stored one passes that check. Both
 * methods replace the same stored element, and later calls compare against it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement((InformationElementIdentity)57439)]
  public abstract class EpsAnrInterfrequencyLteActivatedComposer : Composer
  {
    private EpsAnrInterfrequencyLteActivated _latestEpsAnrInterfrequencyLteActivated;

    protected void CreateIfChanged(UtcTime utcTime, EpsAnrInterfrequencyLteActivatedValue value)
    {
      // Short-circuit order matters here, because CompareTo is reached only after the stored
      // element passes the check. The same value sent twice in a row sends one element.
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrInterfrequencyLteActivated) ||
          LatestEpsAnrInterfrequencyLteActivated.Value.CompareTo(value) != 0)
      {
        LatestEpsAnrInterfrequencyLteActivated = new EpsAnrInterfrequencyLteActivated(utcTime, ProviderInstanceIdentity, value);
        Send(LatestEpsAnrInterfrequencyLteActivated);
      }
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrInterfrequencyLteActivated))
      {
        LatestEpsAnrInterfrequencyLteActivated = new EpsAnrInterfrequencyLteActivated(utcTime, ProviderInstanceIdentity);
        Send(LatestEpsAnrInterfrequencyLteActivated);
      }
    }

    protected EpsAnrInterfrequencyLteActivated LatestEpsAnrInterfrequencyLteActivated
    {
      get { return _latestEpsAnrInterfrequencyLteActivated; }
      private set { _latestEpsAnrInterfrequencyLteActivated = value; }
    }
  }
}
