/*
 * Base for composers that emit positional dilution of precision elements. Each Create sends
 * unconditionally, and each out-of-context element follows only an in-context one. The last
 * element sent is tracked for that check.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  [ComposesInformationElement(PositioningIdentities.PositionalDilutionOfPrecisionIdentity)]
  public abstract class PositionalDilutionOfPrecisionComposer : Composer
  {
    private PositionalDilutionOfPrecision m_positionalDilutionOfPrecision;

    protected PositionalDilutionOfPrecisionComposer () {}

    /// <summary>
    /// Sends on every call, so repeated values produce repeated elements.
    /// </summary>
    protected void Create(UtcTime utcTime, double value)
    {
      this.LatestPositionalDilutionOfPrecision =
        new PositionalDilutionOfPrecision(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestPositionalDilutionOfPrecision);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // A null latest element makes the expression false and returns early, as does one already
      // out of context.
      if(!(this.LatestPositionalDilutionOfPrecision?.InContext ?? false)) return;
      this.LatestPositionalDilutionOfPrecision = new PositionalDilutionOfPrecision(utcTime, this.ProviderInstanceIdentity);
      this.Send(this.LatestPositionalDilutionOfPrecision);
    }

    protected PositionalDilutionOfPrecision LatestPositionalDilutionOfPrecision
    {
      get => this.m_positionalDilutionOfPrecision;
      private set => this.m_positionalDilutionOfPrecision = value;
    }
  }
}
