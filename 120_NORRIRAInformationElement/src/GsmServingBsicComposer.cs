/*
 * Composer base that sends a GSM serving BSIC element only when the BSIC changes, and sends a
 * valueless element through CreateOutOfContext while the latest one is in context. The latest
 * element is cached so both checks can compare against it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.GsmServingBsic)]
    public abstract class GsmServingBsicComposer : Composer
    {
        protected GsmServingBsic LatestGsmServingBsic
        {
            get;
            private set;
        }

        protected void CreateIfChanged(UtcTime time, GsmBsic value)
        {
            // Only Bsic6Bit is compared, so values that differ in any other field count as equal.
            // An invalid cached value always triggers a resend, as does having no cached element
            // or one that is out of context.
            if (this.LatestGsmServingBsic == null || !this.LatestGsmServingBsic.InContext
                || !this.LatestGsmServingBsic.Value.IsValid || this.LatestGsmServingBsic.Value.Bsic6Bit != value.Bsic6Bit)
            {
                this.LatestGsmServingBsic = new GsmServingBsic(time, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestGsmServingBsic);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestGsmServingBsic != null && this.LatestGsmServingBsic.InContext)
            {
                this.LatestGsmServingBsic = new GsmServingBsic(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestGsmServingBsic);
            }
        }
    }
}
