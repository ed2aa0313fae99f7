/*
 * Keeps the last integer-list element this composer sent and decides whether a new one is needed.
 * When the latest element is null or out of context, CreateIfChanged always sends. Otherwise it
 * sends only when ListComparer.CompareEnumerables reports a nonzero result against the new values.
 * CreateOutOfContext emits a value-less element only while the latest one is in context.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsScchMidambleConfiguration)]
    public abstract class HspaHsScchMidambleConfigurationComposer : Composer
    {
        protected HspaHsScchMidambleConfiguration LatestHspaHsScchMidambleConfiguration
        {
            private set;
            get;
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both conditions are needed, so calling this method again after an out-of-context
            // element has been sent does nothing.
            if (LatestHspaHsScchMidambleConfiguration != null && LatestHspaHsScchMidambleConfiguration.InContext == true)
            {
                LatestHspaHsScchMidambleConfiguration = new HspaHsScchMidambleConfiguration(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsScchMidambleConfiguration);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            if (LatestHspaHsScchMidambleConfiguration != null && LatestHspaHsScchMidambleConfiguration.InContext == true)
            {
                // A nonzero comparison result is treated as a change. A zero result suppresses the
                // send, so identical lists produce no new element.
                if (ListComparer.CompareEnumerables(LatestHspaHsScchMidambleConfiguration.Value, value) != 0)
                {
                    LatestHspaHsScchMidambleConfiguration = new HspaHsScchMidambleConfiguration(utcTime, ProviderInstanceIdentity, value);

                    Send(LatestHspaHsScchMidambleConfiguration);
                }
            }
            else
            {
                // With no usable previous element there is nothing to compare against, so the
                // values are always sent.
                LatestHspaHsScchMidambleConfiguration = new HspaHsScchMidambleConfiguration(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsScchMidambleConfiguration);
            }
        }
    }
}
