/*
 * Tracks the last CdmaRlpTxChannelBitrateConfiguration sent by a derived composer and sends a new
 * one only when the list of throughputs changes or the value has to be taken out of context.
 * Derived classes call CreateIfChanged with each new list and CreateOutOfContext when the value no
 * longer applies. Both methods store the new element in LatestCdmaRlpTxChannelBitrateConfiguration
 * before passing it to Send.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composes the CdmaRlpTxChannelBitrateConfiguration information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRlpTxChannelBitrateConfiguration)]
    public abstract class CdmaRlpTxChannelBitrateConfigurationComposer : Composer
    {
        private CdmaRlpTxChannelBitrateConfiguration _cdmaRlpTxChannelBitrateConfiguration;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before anything has been sent there is nothing to take out of context, so the call
            // does nothing.
            if (this.LatestCdmaRlpTxChannelBitrateConfiguration != null)
            {
                // If the latest element is already not in context, no further element is sent.
                if (this.LatestCdmaRlpTxChannelBitrateConfiguration.InContext)
                {
                    this.LatestCdmaRlpTxChannelBitrateConfiguration = new CdmaRlpTxChannelBitrateConfiguration(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRlpTxChannelBitrateConfiguration);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<Throughput> value)
        {
            // The null test comes first so the later checks never dereference null; any nonzero
            // result from the list comparison counts as a change.
            if (this.LatestCdmaRlpTxChannelBitrateConfiguration == null || !this.LatestCdmaRlpTxChannelBitrateConfiguration.InContext || ListComparer.CompareEnumerables(this.LatestCdmaRlpTxChannelBitrateConfiguration.Value, value) != 0)
            {
                this.LatestCdmaRlpTxChannelBitrateConfiguration = new CdmaRlpTxChannelBitrateConfiguration(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestCdmaRlpTxChannelBitrateConfiguration);
            }
        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRlpTxChannelBitrateConfiguration.
        /// </summary>
        protected CdmaRlpTxChannelBitrateConfiguration LatestCdmaRlpTxChannelBitrateConfiguration
        {
            get
            {
                return this._cdmaRlpTxChannelBitrateConfiguration;
            }
            private set
            {
                this._cdmaRlpTxChannelBitrateConfiguration = value;
            }
        }
    }
}
