/*
 * Base for composers that publish ChannelSignalStrength elements, each built from a dictionary of
 * GsmSignalStrength values keyed by int. Create wraps the dictionary with the time and provider
 * identity, records the element as the latest and sends it. CreateOutOfContext follows with a
 * valueless element, but only while the recorded element is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    // The composers' older name of the provider identity they hand their elements.
    using InformationElementInstanceIdentity = NORRIRA.IdentityRepository.ProviderCompoundIdentity;

    [ComposesInformationElement((InformationElementIdentity) 81920)]
    public abstract class ChannelSignalStrengthComposer : Composer
    {
        private ChannelSignalStrength latestChannelSignalStrength;

        /// <summary>
        /// Nothing here checks the dictionary for null or empty; the element receives it exactly as
        /// passed.
        /// </summary>
        protected void Create(UtcTime utcTime, IDictionary<int, GsmSignalStrength> value)
        {
            this.LatestChannelSignalStrength = new ChannelSignalStrength(utcTime, (InformationElementInstanceIdentity)this.ProviderInstanceIdentity, value);
            this.Send((InformationElement)this.LatestChannelSignalStrength);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null latest element means nothing has been created yet, so there is no context to
            // leave and nothing is sent.
            if (this.LatestChannelSignalStrength != null && this.LatestChannelSignalStrength.InContext)
            {
                this.LatestChannelSignalStrength = new ChannelSignalStrength(utcTime, (InformationElementInstanceIdentity)this.ProviderInstanceIdentity);
                this.Send((InformationElement)this.LatestChannelSignalStrength);
            }
        }

        protected ChannelSignalStrength LatestChannelSignalStrength
        {
            get
            {
                return this.latestChannelSignalStrength;
            }
            private set
            {
                this.latestChannelSignalStrength = value;
            }
        }

        protected ChannelSignalStrengthComposer()
        {
        }
    }
}
