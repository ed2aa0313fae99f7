/*
 * Passes elements to Send only on transitions, keeping the last sent one in a private field read
 * and replaced by both methods. CreateIfChanged sends when nothing was sent yet, the last element
 * is not in context, or the value differs; CreateOutOfContext sends a value-less element only
 * while the last one is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingTReselections)]
  public abstract class TdscdmaServingTReselectionsComposer : Composer
  {
    private TdscdmaServingTReselections latestTdscdmaServingTReselections;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // With no element sent yet, nothing is sent, so a loss of context is reported only after an
      // in-context element.
      if (this.LatestTdscdmaServingTReselections != null && this.LatestTdscdmaServingTReselections.InContext)
      {
        this.LatestTdscdmaServingTReselections = new TdscdmaServingTReselections(utcTime, this.ProviderInstanceIdentity);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingTReselections);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      if (this.LatestTdscdmaServingTReselections == null || !this.LatestTdscdmaServingTReselections.InContext || this.LatestTdscdmaServingTReselections.Value.CompareTo(value) != 0)
      {
        this.LatestTdscdmaServingTReselections = new TdscdmaServingTReselections(utcTime, this.ProviderInstanceIdentity, value);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingTReselections);
      }
    }

    protected TdscdmaServingTReselections LatestTdscdmaServingTReselections
    {
      get
      {
        return this.latestTdscdmaServingTReselections;
      }
      private set
      {
        this.latestTdscdmaServingTReselections = value;
      }
    }
  }
}
