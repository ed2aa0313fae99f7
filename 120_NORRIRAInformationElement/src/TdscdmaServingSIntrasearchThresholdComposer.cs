/*
 * Passes elements to Send only on transitions and keeps the last sent one behind the
 * LatestTdscdmaServingSIntrasearchTreshold property, which both methods read and replace.
 * CreateOutOfContext sends an element without a value only when the last one is in context;
 * CreateIfChanged returns early only when the last element is in context and equal to the new
 * value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingSIntrasearchThreshold)]
  public abstract class TdscdmaServingSIntrasearchThresholdComposer : Composer
  {
    private TdscdmaServingSIntrasearchThreshold latestTdscdmaServingSIntrasearchThreshold;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (this.LatestTdscdmaServingSIntrasearchTreshold != null && this.LatestTdscdmaServingSIntrasearchTreshold.InContext)
      {
        this.LatestTdscdmaServingSIntrasearchTreshold = new TdscdmaServingSIntrasearchThreshold(utcTime, this.ProviderInstanceIdentity);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingSIntrasearchTreshold);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      // Example: last 12 in context, value 12 sends nothing; value 15, or any value when nothing
      // was sent yet, replaces the latest and sends.
      if (this.LatestTdscdmaServingSIntrasearchTreshold != null && this.LatestTdscdmaServingSIntrasearchTreshold.InContext && this.LatestTdscdmaServingSIntrasearchTreshold.Value.CompareTo(value) == 0)
        return;
      this.LatestTdscdmaServingSIntrasearchTreshold = new TdscdmaServingSIntrasearchThreshold(utcTime, this.ProviderInstanceIdentity, value);
      this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingSIntrasearchTreshold);
    }

    protected TdscdmaServingSIntrasearchThreshold LatestTdscdmaServingSIntrasearchTreshold
    {
      get
      {
        return this.latestTdscdmaServingSIntrasearchThreshold;
      }
      private set
      {
        this.latestTdscdmaServingSIntrasearchThreshold = value;
      }
    }
  }
}
