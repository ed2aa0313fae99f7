/*
 * Base for composers that emit internal GPS coverage rate elements as percentages. Every Create
 * call sends a new element, while an out-of-context element is sent only after an in-context one.
 * The last element sent is kept to make that check.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.DataModel;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.Utility;

  [ComposesInformationElement(InternalGpsCoverageRatesIdentities.InternalGpsCoverageRateIdentity)]
  public abstract class InternalGpsCoverageRateComposer : Composer
  {
    private InternalGpsCoverageRate m_internalGpsCoverageRate;

    protected InternalGpsCoverageRateComposer () {}

    /// <summary>
    /// No change check: every call builds and sends a new element, even when the value repeats.
    /// </summary>
    protected void Create(UtcTime utcTime, PercentageValue value)
    {
      this.LatestInternalGpsCoverageRate =
        new InternalGpsCoverageRate(utcTime, this.ProviderInstanceIdentity, value);
      this.Send(this.LatestInternalGpsCoverageRate);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Stops when there is no latest element or it is already out of context, so out-of-context
      // elements never arrive twice in a row.
      if(!InformationElement.IsNotNullAndInContext(this.LatestInternalGpsCoverageRate)) return;
      this.LatestInternalGpsCoverageRate = new InternalGpsCoverageRate(utcTime, this.ProviderInstanceIdentity);
      this.Send(this.LatestInternalGpsCoverageRate);
    }

    protected InternalGpsCoverageRate LatestInternalGpsCoverageRate
    {
      get => this.m_internalGpsCoverageRate;
      private set => this.m_internalGpsCoverageRate = value;
    }
  }
}
