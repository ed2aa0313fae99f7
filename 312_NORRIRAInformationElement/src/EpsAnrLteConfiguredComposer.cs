/*
 * Guards the configured element stream against repeats. CreateIfChanged skips sending only when
 * the stored element passes IsNotNullAndInContext and its value compares equal; otherwise it
 * stores and sends a new element. CreateOutOfContext stores and sends a value-less element only
 * while the stored one passes the same check.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement((InformationElementIdentity)57440)]
  public abstract class EpsAnrLteConfiguredComposer : Composer
  {
    private EpsAnrLteConfigured _latestEpsAnrLteConfigured;

    protected void CreateIfChanged(UtcTime utcTime, AnrLteConfiguredValue value)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrLteConfigured))
      {
        // The comparison sits inside the check, so Value is read only from an element that passed
        // it.
        if (LatestEpsAnrLteConfigured.Value.CompareTo(value) == 0)
        {
          return;
        }
      }
      LatestEpsAnrLteConfigured = new EpsAnrLteConfigured(utcTime, ProviderInstanceIdentity, value);
      Send(LatestEpsAnrLteConfigured);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrLteConfigured))
      {
        LatestEpsAnrLteConfigured = new EpsAnrLteConfigured(utcTime, ProviderInstanceIdentity);
        Send(LatestEpsAnrLteConfigured);
      }
    }

    protected EpsAnrLteConfigured LatestEpsAnrLteConfigured
    {
      get { return _latestEpsAnrLteConfigured; }
      private set { _latestEpsAnrLteConfigured = value; }
    }
  }
}
