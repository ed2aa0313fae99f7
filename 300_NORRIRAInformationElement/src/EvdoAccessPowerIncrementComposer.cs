/*
 * Builds EV-DO access power increment elements and sends them through Send, remembering the last
 * one. CreateIfChanged is the route derived composers use to send values; it calls the private
 * Create only for a new or changed value, or when the remembered element is not InContext.
 * CreateOutOfContext sends a valueless element only while the remembered element exists and is
 * InContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessPowerIncrement)]
    public abstract class EvdoAccessPowerIncrementComposer : Composer
    {
        /// <summary>
        /// Null until CreateIfChanged first sends.
        /// </summary>
        private EvdoAccessPowerIncrement latestEvdoAccessPowerIncrement;

        protected EvdoAccessPowerIncrementComposer()
        {
        }

        /// <summary>
        /// Sends unconditionally; CreateIfChanged decides when it runs.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            latestEvdoAccessPowerIncrement = new EvdoAccessPowerIncrement(utcTime, ProviderInstanceIdentity, value);

            Send(latestEvdoAccessPowerIncrement);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Replace and send only together, inside this block; a null or not-in-context latest
            // leaves the field as is.
            if(latestEvdoAccessPowerIncrement != null && latestEvdoAccessPowerIncrement.InContext)
            {
                latestEvdoAccessPowerIncrement = new EvdoAccessPowerIncrement(utcTime, ProviderInstanceIdentity);

                Send(latestEvdoAccessPowerIncrement);
            }
        }

        protected EvdoAccessPowerIncrement LatestEvdoAccessPowerIncrement
        {
            get
            {
                return latestEvdoAccessPowerIncrement;
            }
            private set
            {
                latestEvdoAccessPowerIncrement = value;
            }
        }

        /// <summary>
        /// Example: latest in context holding 4; passing 4 sends nothing, passing 6 sends an
        /// element holding 6; with no latest, any value is sent.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The left-to-right checks keep Value from being read on a null or not-in-context
            // element.
            if(latestEvdoAccessPowerIncrement == null || !latestEvdoAccessPowerIncrement.InContext || latestEvdoAccessPowerIncrement.Value.CompareTo(value) != 0)
                Create(utcTime, value);
        }
    }
}
