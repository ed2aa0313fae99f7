/*
 * Base for composers of CdmaFsch0Enabled string elements. CreateIfChanged sends a new element only
 * when none was sent before, when the last one is out of context, or when the text differs.
 * CreateOutOfContext sends an element without a value only when the last one exists and is in
 * context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFsch0Enabled)]
    public abstract class CdmaFsch0EnabledComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaFsch0Enabled != null)
            {
                if (LatestCdmaFsch0Enabled.InContext)
                {
                    LatestCdmaFsch0Enabled = new CdmaFsch0Enabled(utcTime, ProviderInstanceIdentity);
                    Send(LatestCdmaFsch0Enabled);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // Ordinal comparison is case-sensitive and ignores culture, so "On" followed by "on"
            // counts as a change and sends a new element.
            if ((LatestCdmaFsch0Enabled == null) || (!LatestCdmaFsch0Enabled.InContext) || (string.Compare(LatestCdmaFsch0Enabled.Value, value, System.StringComparison.Ordinal) != 0))
            {
                LatestCdmaFsch0Enabled = new CdmaFsch0Enabled(utcTime, ProviderInstanceIdentity, value);

                Send(LatestCdmaFsch0Enabled);
            }
        }

        protected CdmaFsch0Enabled LatestCdmaFsch0Enabled { get; private set; }
    }
}
