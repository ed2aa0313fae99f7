/*
 * Base for composers that turn byte readings into CdmaRfBandClass elements and send one only when
 * the state changes. Both methods compare against LatestCdmaRfBandClass and then replace it, so
 * subclasses must route every update through them.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.A_RF_BAND_42)]
    public abstract class CdmaRfBandClassComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is closed, so a second call, or a call before any value,
            // sends nothing.
            if (this.LatestCdmaRfBandClass != null && this.LatestCdmaRfBandClass.InContext)
            {
                this.LatestCdmaRfBandClass = new CdmaRfBandClass(utcTime, ProviderInstanceIdentity);

                Send(this.LatestCdmaRfBandClass);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // InContext is checked before Value is read, so an element built without a value is
            // never compared; 3 then 3 sends once, 3 then 5 sends twice.
            if (this.LatestCdmaRfBandClass == null || this.LatestCdmaRfBandClass.InContext == false ||
                this.LatestCdmaRfBandClass.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaRfBandClass = new CdmaRfBandClass(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestCdmaRfBandClass);
            }
        }

        protected CdmaRfBandClass LatestCdmaRfBandClass
        {
            get;
            private set;
        }

    }
}
