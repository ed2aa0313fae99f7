/*
 * Base for composers that emit vertical dilution of precision elements. Create always sends, while
 * out-of-context elements are sent only after an in-context one. The last element sent is kept for
 * that check.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  [ComposesInformationElement(PositioningIdentities.VerticalDilutionOfPrecisionIdentity)]
  public abstract class VerticalDilutionOfPrecisionComposer : Composer
  {
    private VerticalDilutionOfPrecision m_verticalDilutionOfPrecision;

    protected VerticalDilutionOfPrecisionComposer () {}

    /// <summary>
    /// No change check, so every call sends a new element.
    /// </summary>
    protected void Create(UtcTime utcTime, double value)
    {
      this.LatestVerticalDilutionOfPrecision =
        new VerticalDilutionOfPrecision(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestVerticalDilutionOfPrecision);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Null or already out-of-context latest elements make this false, so at most one
      // out-of-context element follows each in-context one.
      if(this.LatestVerticalDilutionOfPrecision?.InContext ?? false)
      {
        this.LatestVerticalDilutionOfPrecision = new VerticalDilutionOfPrecision(utcTime, this.ProviderInstanceIdentity);
        this.Send(this.LatestVerticalDilutionOfPrecision);
      }
    }

    protected VerticalDilutionOfPrecision LatestVerticalDilutionOfPrecision
    {
      get => this.m_verticalDilutionOfPrecision;
      private set => this.m_verticalDilutionOfPrecision = value;
    }
  }
}
