namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    /// <summary>Common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    public sealed partial class CdmaCandidateSetCount : InformationElement<CdmaCandidateSetCount, byte>
    {
        /// <inheritdoc />
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }

            // A byte always converts to int, so a valid key and unit never yield null here.
            return (int)this.Value;
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // The invariant culture keeps the text the same whatever the machine's regional
            // settings are.
            return this.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value only when the contract invokes it.
            return new InformationElementContract<byte>(
                this,
                () =>
                {
                    return this.Value;
                });
        }
    }

    /// <summary>Represents the primordial common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    [ComposesInformationElement((InformationElementIdentity)65549)]
    public abstract class CdmaCandidateSetCountComposer : Composer
    {
        private CdmaCandidateSetCount latestCdmaCandidateSetCount;

        /// <summary>
        /// Notifies the context manager if the preceding information element no longer applies,
        /// such as if a mobile phone experiences a CS Fallback event.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first report or while the latest report is already out of
            // context.
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaCandidateSetCount))
            {
                this.LatestCdmaCandidateSetCount = new CdmaCandidateSetCount(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetCount);
            }
        }

        /// <summary>
        /// Creates a single report on the <see cref="CdmaCandidateSetCount"/> information
        /// element if its value differs from the most recent report.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        /// <param name="value">The value of the <see cref="CdmaCandidateSetCount"/> information element</param>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, byte value)
        {
            // With no report, or with an out-of-context one, the count is sent even when it equals
            // the earlier number. This restores the context.
            if (this.LatestCdmaCandidateSetCount == null || !this.LatestCdmaCandidateSetCount.InContext)
            {
                this.LatestCdmaCandidateSetCount = new CdmaCandidateSetCount(utcTime, base.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaCandidateSetCount);
            }
            else
            {
                var old = this.LatestCdmaCandidateSetCount.Value;
                // An equal count sends nothing. The earlier report, with its earlier time, stays
                // the latest.
                if (old.CompareTo(value) == 0)
                {
                    return;
                }

                // The new report becomes the latest before it is sent, so the next comparison uses
                // this count.
                this.LatestCdmaCandidateSetCount = new CdmaCandidateSetCount(utcTime, base.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaCandidateSetCount);
            }
        }

        /// <summary>
        /// The most recent <see cref="CdmaCandidateSetCount"/> object that was created by the composer.
        /// </summary>
        protected CdmaCandidateSetCount LatestCdmaCandidateSetCount
        {
            get
            {
                return this.latestCdmaCandidateSetCount;
            }

            private set
            {
                this.latestCdmaCandidateSetCount = value;
            }
        }
    }
}
