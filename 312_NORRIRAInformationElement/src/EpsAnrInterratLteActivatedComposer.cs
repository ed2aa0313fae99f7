/*
 * Sends interrat elements only on change. CreateIfChanged returns early when the stored element
 * passes IsNotNullAndInContext and holds an equal value; otherwise it builds, stores and sends a
 * new one. CreateOutOfContext stores and sends a value-less element only while the stored one
 * passes that check.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement((InformationElementIdentity)57434)]
  public abstract class EpsAnrInterratLteActivatedComposer : Composer
  {
    private EpsAnrInterratLteActivated _latestEpsAnrInterratLteActivated;

    protected void CreateIfChanged(UtcTime utcTime, EpsAnrInterratLteActivatedValue value)
    {
      // The early exit needs both conditions. A stored element that fails the check always leads
      // to a fresh send, even for the same value.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrInterratLteActivated) && LatestEpsAnrInterratLteActivated.Value.CompareTo(value) == 0)
      {
        return;
      }
      LatestEpsAnrInterratLteActivated = new EpsAnrInterratLteActivated(utcTime, ProviderInstanceIdentity, value);
      Send(LatestEpsAnrInterratLteActivated);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrInterratLteActivated))
      {
        LatestEpsAnrInterratLteActivated = new EpsAnrInterratLteActivated(utcTime, ProviderInstanceIdentity);
        Send(LatestEpsAnrInterratLteActivated);
      }
    }

    protected EpsAnrInterratLteActivated LatestEpsAnrInterratLteActivated
    {
      get { return _latestEpsAnrInterratLteActivated; }
      private set { _latestEpsAnrInterratLteActivated = value; }
    }
  }
}
