/*
 * Serves as the base for composers that emit MmState elements. It sends every value it gets
 * without checking for change, and keeps the last element for the out-of-context check.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.MmState)]
  public abstract class MmStateComposer : Composer
  {
    protected MmState LatestMmState { get; private set; }

    /// <summary>
    /// The int is cast straight to the enum, so a number with no defined state still produces an
    /// element, and its text is empty.
    /// </summary>
    protected void Create(UtcTime utcTime, int value)
    {
      Create(utcTime, (MmStateValue)value);
    }

    protected void Create(UtcTime utcTime, MmStateValue value)
    {
      LatestMmState = new MmState(utcTime, ProviderInstanceIdentity, value);
      Send(LatestMmState);
    }

    /// <summary>
    /// Sends nothing before the first element or when the last one is already out of context.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestMmState == null)
        return;
      if (!LatestMmState.InContext)
        return;

      LatestMmState = new MmState( utcTime, ProviderInstanceIdentity );
      Send( LatestMmState );
    }
  }
}
