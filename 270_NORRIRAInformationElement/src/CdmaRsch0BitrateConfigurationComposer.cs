/*
 * Sends a CdmaRsch0BitrateConfiguration element only when the throughput differs from the last one
 * sent, and sends a valueless element to leave context. CreateIfChanged compares against the
 * latest element held in a private field, so each method replaces that element before calling
 * Send. Derived classes drive both methods with their own timestamps.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composes the CdmaRsch0BitrateConfiguration information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRsch0BitrateConfiguration)]
    public abstract class CdmaRsch0BitrateConfigurationComposer : Composer
    {
        private CdmaRsch0BitrateConfiguration _cdmaRsch0BitrateConfiguration;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaRsch0BitrateConfiguration != null)
            {
                if (this.LatestCdmaRsch0BitrateConfiguration.InContext)
                {
                    // Built from the time and provider identity only, without a throughput.
                    this.LatestCdmaRsch0BitrateConfiguration = new CdmaRsch0BitrateConfiguration(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRsch0BitrateConfiguration);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Throughput value)
        {
            // The short-circuit order guards the Value access. A missing or out-of-context latest
            // element always triggers a send; otherwise a CompareTo result of 0 suppresses it, so
            // repeated calls with an equal throughput produce a single element.
            if (this.LatestCdmaRsch0BitrateConfiguration == null || !this.LatestCdmaRsch0BitrateConfiguration.InContext || this.LatestCdmaRsch0BitrateConfiguration.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaRsch0BitrateConfiguration = new CdmaRsch0BitrateConfiguration(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestCdmaRsch0BitrateConfiguration);
            }

        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRsch0BitrateConfiguration.
        /// </summary>
        protected CdmaRsch0BitrateConfiguration LatestCdmaRsch0BitrateConfiguration
        {
            get
            {
                return this._cdmaRsch0BitrateConfiguration;
            }
            private set
            {
                this._cdmaRsch0BitrateConfiguration = value;
            }
        }
    }
}
