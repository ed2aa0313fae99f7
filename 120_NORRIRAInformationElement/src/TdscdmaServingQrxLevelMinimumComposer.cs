/*
 * Passes signed-byte elements to Send only on transitions, keeping the last sent one in a private
 * field that both methods read and replace. CreateIfChanged sends when nothing was sent, the last
 * element is not in context, or the value differs; CreateOutOfContext sends a value-less element
 * only when the last one is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.TdscdmaServingQrxLevelMinimum)]
  public abstract class TdscdmaServingQrxLevelMinimumComposer : Composer
  {
    private TdscdmaServingQrxLevelMinimum latestTdscdmaServingQrxLevelMinimum;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (this.LatestTdscdmaServingQrxLevelMinimum != null && this.LatestTdscdmaServingQrxLevelMinimum.InContext)
      {
        this.LatestTdscdmaServingQrxLevelMinimum = new TdscdmaServingQrxLevelMinimum(utcTime, this.ProviderInstanceIdentity);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingQrxLevelMinimum);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, sbyte value)
    {
      // CompareTo on sbyte compares numerically, so last -101 and value -101 send nothing, while
      // -103 sends a new element.
      if (this.LatestTdscdmaServingQrxLevelMinimum == null || !this.LatestTdscdmaServingQrxLevelMinimum.InContext || this.LatestTdscdmaServingQrxLevelMinimum.Value.CompareTo(value) != 0)
      {
        this.LatestTdscdmaServingQrxLevelMinimum = new TdscdmaServingQrxLevelMinimum(utcTime, this.ProviderInstanceIdentity, value);
        this.Send((NORRIRA.Domain.Refinement.InformationElement) this.LatestTdscdmaServingQrxLevelMinimum);
      }
    }

    protected TdscdmaServingQrxLevelMinimum LatestTdscdmaServingQrxLevelMinimum
    {
      get
      {
        return this.latestTdscdmaServingQrxLevelMinimum;
      }
      private set
      {
        this.latestTdscdmaServingQrxLevelMinimum = value;
      }
    }
  }
}
