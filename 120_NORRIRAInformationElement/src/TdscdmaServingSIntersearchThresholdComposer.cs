/*
 * Passes elements to Send only on transitions, using guard clauses that return early when nothing
 * should be sent, and keeps the last sent element in a private field that both methods read and
 * replace. An element without a value is sent only if the last one is in context; a valued one is
 * skipped only when it would repeat an in-context value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingSIntersearchThreshold)]
  public abstract class TdscdmaServingSIntersearchThresholdComposer : Composer
  {
    private TdscdmaServingSIntersearchThreshold latestTdscdmaServingSIntersearchThreshold;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (this.LatestTdscdmaServingSIntersearchThreshold == null || !this.LatestTdscdmaServingSIntersearchThreshold.InContext)
        return;
      this.LatestTdscdmaServingSIntersearchThreshold = new TdscdmaServingSIntersearchThreshold(utcTime, this.ProviderInstanceIdentity);
      this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingSIntersearchThreshold);
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      // Example: last sent 30 in context with value 30 returns early; 30 after a last element that
      // is not in context is sent again, as is 31.
      if (this.LatestTdscdmaServingSIntersearchThreshold != null && this.LatestTdscdmaServingSIntersearchThreshold.InContext && this.LatestTdscdmaServingSIntersearchThreshold.Value.CompareTo(value) == 0)
        return;
      this.LatestTdscdmaServingSIntersearchThreshold = new TdscdmaServingSIntersearchThreshold(utcTime, this.ProviderInstanceIdentity, value);
      this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingSIntersearchThreshold);
    }

    protected TdscdmaServingSIntersearchThreshold LatestTdscdmaServingSIntersearchThreshold
    {
      get
      {
        return this.latestTdscdmaServingSIntersearchThreshold;
      }
      private set
      {
        this.latestTdscdmaServingSIntersearchThreshold = value;
      }
    }
  }
}
