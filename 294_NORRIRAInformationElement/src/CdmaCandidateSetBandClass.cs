namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    /// <summary>Common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    public sealed partial class CdmaCandidateSetBandClass :
        InformationElement<CdmaCandidateSetBandClass, ReadOnlyCollection<byte?>>
    {
        /// <inheritdoc />
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            // Any key or unit the base class rejects yields null here and never reaches the
            // indexer below.
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }
            var value = this.Value[ConvertKey(key)];
            // A null entry means no band class is stored at that position, so it yields null
            // rather than zero.
            return value.HasValue ? (int)value.GetValueOrDefault() : default(int?);
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            var int32 = this.ToInt32(key, unit);
            // An invalid key, an invalid unit or a null entry all give an empty string, never "0".
            return int32.HasValue ? int32.ToString() : string.Empty;
        }
    }

    /// <summary>Represents the primordial common information element for ETSI LTE and ETSI WCDMA and 3GPP2 CDMA</summary>
    [ComposesInformationElement((InformationElementIdentity)65546)]
    public abstract class CdmaCandidateSetBandClassComposer : Composer
    {
        private CdmaCandidateSetBandClass latestCdmaCandidateSetBandClass;

        /// <summary>
        /// Notifies the context manager if the preceding information element no longer applies,
        /// such as if a mobile phone experiences a CS Fallback event.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first report or while the latest report is already out of
            // context. Repeated calls therefore send at most one marker.
            if (this.LatestCdmaCandidateSetBandClass != null && this.LatestCdmaCandidateSetBandClass.InContext)
            {
                // The marker replaces the latest report, so the next comparison in CreateIfChanged
                // is made against it, not against the old value.
                this.LatestCdmaCandidateSetBandClass = new CdmaCandidateSetBandClass(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetBandClass);
            }
        }

        /// <summary>
        /// Creates a single report on the <see cref="CdmaCandidateSetBandClass"/> information
        /// element if its value differs from the most recent report.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        /// <param name="value">The value of the <see cref="CdmaCandidateSetBandClass"/> information element</param>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, IEnumerable<byte?> value)
        {
            // SequenceEqual compares in order, so the same band classes in another order count as
            // a change. A null value throws ArgumentNullException once a report is in context.
            if (this.LatestCdmaCandidateSetBandClass == null || !this.LatestCdmaCandidateSetBandClass.InContext ||
                !this.LatestCdmaCandidateSetBandClass.Value.SequenceEqual(value))
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// The most recent <see cref="CdmaCandidateSetBandClass"/> object that was created by the composer.
        /// </summary>
        protected CdmaCandidateSetBandClass LatestCdmaCandidateSetBandClass
        {
            get
            {
                return this.latestCdmaCandidateSetBandClass;
            }

            private set
            {
                this.latestCdmaCandidateSetBandClass = value;
            }
        }

        /// <summary>
        /// The new report becomes the latest before it is sent, so the next comparison uses exactly
        /// what was sent.
        /// </summary>
        private void Create(DataModel.UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestCdmaCandidateSetBandClass = new CdmaCandidateSetBandClass(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaCandidateSetBandClass);
        }
    }
}
