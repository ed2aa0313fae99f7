/*
 * Sends a CdmaRsch0FrameLength element only when the data size differs from the last one sent, and
 * a valueless element to leave context. Each method stores its new element as the latest before
 * calling Send, so the next comparison uses it.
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
    /// Composes the CdmaRsch0FrameLength information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRsch0FrameLength)]
    public abstract class CdmaRsch0FrameLengthComposer : Composer
    {
        private CdmaRsch0FrameLength _cdmaRsch0FrameLength;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If there is no prior element, or the latest is not in context, the call sends
            // nothing.
            if (this.LatestCdmaRsch0FrameLength != null)
            {
                if (this.LatestCdmaRsch0FrameLength.InContext)
                {
                    this.LatestCdmaRsch0FrameLength = new CdmaRsch0FrameLength(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestCdmaRsch0FrameLength);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, DataSize value)
        {
            // The null and context checks come first, so Value is read only on an existing
            // in-context element; a CompareTo result of 0 means equal, and nothing is sent.
            if (this.LatestCdmaRsch0FrameLength == null || !this.LatestCdmaRsch0FrameLength.InContext || this.LatestCdmaRsch0FrameLength.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaRsch0FrameLength = new CdmaRsch0FrameLength(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestCdmaRsch0FrameLength);
            }

        }

        /// <summary>
        /// Gets or privately sets the latest CdmaRsch0FrameLength.
        /// </summary>
        protected CdmaRsch0FrameLength LatestCdmaRsch0FrameLength
        {
            get
            {
                return this._cdmaRsch0FrameLength;
            }
            private set
            {
                this._cdmaRsch0FrameLength = value;
            }
        }
    }
}
