// Written: the CDMA RLP receive channel bit rate configuration (element, descriptor, composer base) that 311
// RefinementShared and 352 Qualcomm compose and that stood nowhere; made as its transmit twin
// CdmaRlpTxChannelBitrateConfiguration with the names changed.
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
    /// Composes the CdmaRlpRxChannelBitrateConfiguration information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRlpRxChannelBitrateConfiguration)]
    public abstract class CdmaRlpRxChannelBitrateConfigurationComposer : Composer
    {
        /// <summary>
        /// Holds the last element sent. It stays null until CreateIfChanged first publishes.
        /// </summary>
        private CdmaRlpRxChannelBitrateConfiguration _cdmaRlpTxChannelBitrateConfiguration;

        /// <summary>
        /// Sends a value-less element only once the context is lost. Nothing is sent before any
        /// value has been published, and repeated calls send one marker until a new value arrives.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaRlpRxChannelBitrateConfiguration != null)
            {
                if (this.LatestCdmaRlpRxChannelBitrateConfiguration.InContext)
                {
                    this.LatestCdmaRlpRxChannelBitrateConfiguration = new CdmaRlpRxChannelBitrateConfiguration(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRlpRxChannelBitrateConfiguration);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, ICollection<Throughput> value)
        {
            // The InContext check runs before the list comparison, so an out-of-context element is
            // never compared, and the first value after a context loss is always sent. Otherwise a
            // new element is sent only when the lists compare unequal.
            if (this.LatestCdmaRlpRxChannelBitrateConfiguration == null || !this.LatestCdmaRlpRxChannelBitrateConfiguration.InContext || ListComparer.CompareEnumerables(this.LatestCdmaRlpRxChannelBitrateConfiguration.Value, value) != 0)
            {
                this.LatestCdmaRlpRxChannelBitrateConfiguration = new CdmaRlpRxChannelBitrateConfiguration(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestCdmaRlpRxChannelBitrateConfiguration);
            }
        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRlpRxChannelBitrateConfiguration.
        /// </summary>
        protected CdmaRlpRxChannelBitrateConfiguration LatestCdmaRlpRxChannelBitrateConfiguration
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
