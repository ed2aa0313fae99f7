/*
 * Passes elements to Send only on transitions, keeping the last sent one in a private field that
 * both methods read and replace. CreateIfChanged sends a valued element when none was sent, the
 * last is not in context, or the value differs; CreateOutOfContext sends a value-less element only
 * after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingQHysteres)]
  public abstract class TdscdmaServingQHysteresComposer : Composer
  {
    private TdscdmaServingQHysteres latestTdscdmaServingQHysteres;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (this.LatestTdscdmaServingQHysteres != null && this.LatestTdscdmaServingQHysteres.InContext)
      {
        this.LatestTdscdmaServingQHysteres = new TdscdmaServingQHysteres(utcTime, this.ProviderInstanceIdentity);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingQHysteres);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      // Example: last sent 4 in context, value 4 sends nothing; value 6 replaces the latest and
      // sends.
      if (this.LatestTdscdmaServingQHysteres == null || !this.LatestTdscdmaServingQHysteres.InContext || this.LatestTdscdmaServingQHysteres.Value.CompareTo(value) != 0)
      {
        this.LatestTdscdmaServingQHysteres = new TdscdmaServingQHysteres(utcTime, this.ProviderInstanceIdentity, value);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingQHysteres);
      }
    }

    protected TdscdmaServingQHysteres LatestTdscdmaServingQHysteres
    {
      get
      {
        return this.latestTdscdmaServingQHysteres;
      }
      private set
      {
        this.latestTdscdmaServingQHysteres = value;
      }
    }
  }
}
