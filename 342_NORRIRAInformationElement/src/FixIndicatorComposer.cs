/*
 * Base for composers that emit fix indicator elements. It remembers the last element it sent so
 * that repeated values and repeated out-of-context notices are suppressed.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business.Positioning;
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  [ComposesInformationElement(PositioningIdentities.FixIndicatorIdentity)]
  public abstract class FixIndicatorComposer : Composer
  {
    private FixIndicator m_fixIndicator;

    protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.Positioning.FixIndicator value)
    {
      // Skips sending only when the latest element is in context and compares equal. For example,
      // two calls with the same value send once, but after CreateOutOfContext the same value is
      // sent again.
      if(this.LatestFixIndicator != null && this.LatestFixIndicator.InContext && this.LatestFixIndicator.Value.CompareTo(value) == 0) return;
      this.Send(new FixIndicator(utcTime, this.ProviderInstanceIdentity, value));
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Sends the value-less element only when the latest one is in context, so consecutive calls
      // send at most one.
      if(this.LatestFixIndicator != null && this.LatestFixIndicator.InContext)
      {
        this.Send(new FixIndicator(utcTime, this.ProviderInstanceIdentity));
      }
    }

    protected FixIndicator LatestFixIndicator
    {
      get => this.m_fixIndicator;
      private set => this.m_fixIndicator = value;
    }

    /// <summary>
    /// Records the element first so the next comparison sees it. The cast picks the base Send
    /// instead of calling this method again.
    /// </summary>
    private void Send(FixIndicator value)
    {
      this.LatestFixIndicator = value;
      this.Send((NORRIRA.Domain.Refinement.InformationElement) value);
    }
  }
}
