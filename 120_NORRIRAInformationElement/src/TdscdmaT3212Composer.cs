/*
 * Sends T3212 timer elements only when the timer value changes or the element goes out of context,
 * and keeps the last one sent in LatestTdscdmaT3212.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Domain.Refinement;

  [ComposesInformationElement(InformationElementIdentity.TdscdmaT3212)]
  public abstract class TdscdmaT3212Composer : Composer
  {
    /// <summary>
    /// Backing field for LatestTdscdmaT3212. It stays null until the first element is sent.
    /// </summary>
    private TdscdmaT3212 el = null;

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // The out-of-context element is sent only while the latest one is in context, so repeated
      // calls send it only once.
      if (LatestTdscdmaT3212 != null && LatestTdscdmaT3212.InContext)
      {
        LatestTdscdmaT3212 = new TdscdmaT3212(utcTime, ProviderInstanceIdentity);
        Send(LatestTdscdmaT3212);
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, byte rawTimerValue)
    {
      // For example, if the latest element is in context with value 30, a raw value of 30 sends
      // nothing and a raw value of 31 sends a new element.
      if (LatestTdscdmaT3212 == null || LatestTdscdmaT3212.InContext == false || LatestTdscdmaT3212.Value.CompareTo((int)rawTimerValue) != 0)
      {
        Create(utcTime, rawTimerValue);
      }            
    }

    protected TdscdmaT3212 LatestTdscdmaT3212
    {
      get
      {
        return el;
      }

      private set
      {
        el = value;
      }
    }

    private void Create(UtcTime utcTime, int value)
    {
      LatestTdscdmaT3212 = new TdscdmaT3212(utcTime, this.ProviderInstanceIdentity, value);
      Send(LatestTdscdmaT3212);
    }
  }
}
