/*
 * Sends a CdmaRsch0Enabled string element when the text changes, and a valueless element to leave
 * context. Each value is compared ordinally with the latest element, which is stored before each
 * Send.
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
    /// Composes the CdmaRsch0Enabled information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRsch0Enabled)]
    public abstract class CdmaRsch0EnabledComposer : Composer
    {
        private CdmaRsch0Enabled _cdmaRsch0Enabled;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does nothing until a first element exists.
            if (this.LatestCdmaRsch0Enabled != null)
            {
                if (this.LatestCdmaRsch0Enabled.InContext)
                {
                    this.LatestCdmaRsch0Enabled = new CdmaRsch0Enabled(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRsch0Enabled);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, String value)
        {
            // Ordinal comparison works on raw character codes and is case-sensitive and
            // culture-independent: latest "1" followed by "1" sends nothing, while "1" followed by
            // "0" sends. String.Compare treats two nulls as equal and null as less than any
            // string, so a null value counts as different from a non-null one.
            if (this.LatestCdmaRsch0Enabled == null || !this.LatestCdmaRsch0Enabled.InContext ||
                String.Compare(this.LatestCdmaRsch0Enabled.Value, value, StringComparison.Ordinal) != 0)
            {
                this.LatestCdmaRsch0Enabled = new CdmaRsch0Enabled(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestCdmaRsch0Enabled);
            }
        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRsch0Enabled.
        /// </summary>
        protected CdmaRsch0Enabled LatestCdmaRsch0Enabled
        {
            get
            {
                return this._cdmaRsch0Enabled;
            }
            private set
            {
                this._cdmaRsch0Enabled = value;
            }
        }
    }
}
