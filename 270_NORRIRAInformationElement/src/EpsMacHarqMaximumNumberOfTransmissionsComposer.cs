/*
 * Base composer that turns integer readings into EpsMacHarqMaximumNumberOfTransmissions elements
 * and keeps the last one it sent. Derived composers call CreateIfChanged for each new value and
 * CreateOutOfContext when the value stops applying. Both methods compare against the shared Latest
 * property, so repeated equal input produces no extra elements.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsMacHarqMaximumNumberOfTransmissions)]
    public abstract class EpsMacHarqMaximumNumberOfTransmissionsComposer : Composer
    {
        /// <summary>
        /// Sends nothing when no element exists yet or the latest is already out of context;
        /// otherwise sends a valueless element that replaces it.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEpsMacHarqMaximumNumberOfTransmissions != null) &&
                LatestEpsMacHarqMaximumNumberOfTransmissions.InContext)
            {
                LatestEpsMacHarqMaximumNumberOfTransmissions = new EpsMacHarqMaximumNumberOfTransmissions(
                    utcTime, ProviderInstanceIdentity);
                Send(LatestEpsMacHarqMaximumNumberOfTransmissions);
            }
        }

        /// <summary>
        /// Example: latest holds 4 and is in context; a call with 4 sends nothing, and a call with
        /// 5 sends a new element. A first call, or one made after the element went out of context,
        /// always sends.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if ((LatestEpsMacHarqMaximumNumberOfTransmissions == null) ||
                !LatestEpsMacHarqMaximumNumberOfTransmissions.InContext ||
                (LatestEpsMacHarqMaximumNumberOfTransmissions.Value != value))
            {
                LatestEpsMacHarqMaximumNumberOfTransmissions = new EpsMacHarqMaximumNumberOfTransmissions(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsMacHarqMaximumNumberOfTransmissions);
            }
        }

        /// <summary>
        /// Written only by the two methods above.
        /// </summary>
        protected EpsMacHarqMaximumNumberOfTransmissions LatestEpsMacHarqMaximumNumberOfTransmissions { get; private set; }
    }
}
