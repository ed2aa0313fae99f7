namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Business;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    /// <summary>3GPP2 MED DIP and ETSI LTE and ETSI WCDMA and ETSI GSM common information element</summary>
    public sealed partial class CdmaCandidateSetChannelNumber :
        InformationElement<CdmaCandidateSetChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
    {
        /// <inheritdoc />
        public override bool IsKeyValid(int key)
        {
            // The key must pass the base check and fall inside the list before the list is
            // indexed. A null or invalid channel at that position also makes the key invalid.
            if (base.IsKeyValid(key) && this.IsKeyInRange(ConvertKey(key)))
            {
                return IsElementValid(this.Value[ConvertKey(key)]);
            }

            return false;
        }

        /// <inheritdoc />
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return default(int?);
            }

            // The channel itself may hold no number, and then null is returned.
            var value = this.Value[ConvertKey(key)].Value;
            return value.HasValue ? (int)value.GetValueOrDefault() : default(int?);
        }

        /// <inheritdoc />
        public override string ToString(int key, DataModel.Unit unit)
        {
            // Formatting is left to CdmaChannelNumber. An invalid key or unit gives an empty
            // string.
            return this.IsValid(key, unit) ? this.Value[ConvertKey(key)].ToString() : string.Empty;
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            // Channels travel in the contract as nullable shorts. ExtractArray is passed as a
            // delegate rather than called here.
            return new InformationElementContract<short?[]>(this, this.ExtractArray);
        }

        private static bool IsElementValid(CdmaChannelNumber cdmaChannelNumber)
        {
            return cdmaChannelNumber != null && cdmaChannelNumber.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }

        /// <summary>
        /// This reverses ExtractArray. A null entry becomes CdmaChannelNumber.InvalidValue, so
        /// every channel keeps its position. An out-of-context contract gives null instead of a
        /// list.
        /// </summary>
        private static ReadOnlyCollection<CdmaChannelNumber> AsReadOnlyCollection(
            InformationElementContract<short?[]> contractValue)
        {
            return contractValue.InContext ? contractValue.Value
                .Select(x => x.HasValue ? new CdmaChannelNumber((short)x) : CdmaChannelNumber.InvalidValue)
                .ToList()
                .AsReadOnly() : null;
        }

        private short?[] ExtractArray()
        {
            // The array has one slot per channel, in list order, and an empty list gives an empty
            // array. A channel without a number is stored as null.
            var result = new short?[Value.Count];

            var index = 0;
            foreach (var item in Value)
            {
                result[index++] = item.Value;
            }

            return result;
        }
    }

    /// <summary>Represents the primordial 3GPP2 MED DIP and ETSI LTE, ETSI WCDMA and ETSI GSM common information element</summary>
    [ComposesInformationElement((InformationElementIdentity)65547)]
    public abstract class CdmaCandidateSetChannelNumberComposer : Composer
    {
        private CdmaCandidateSetChannelNumber latestCdmaCandidateSetChannelNumber;

        /// <summary>
        /// Notifies the context manager if the preceding information element no longer applies,
        /// such as if a mobile phone experiences a CS Fallback event.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first report or while the latest report is already out of
            // context.
            if (this.LatestCdmaCandidateSetChannelNumber != null && this.LatestCdmaCandidateSetChannelNumber.InContext)
            {
                this.LatestCdmaCandidateSetChannelNumber = new CdmaCandidateSetChannelNumber(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaCandidateSetChannelNumber);
            }
        }

        /// <summary>
        /// Creates a single report on the <see cref="CdmaCandidateSetChannelNumber"/> information
        /// element if its value differs from the most recent report.
        /// </summary>
        /// <param name="utcTime">The recording time</param>
        /// <param name="value">The value of the <see cref="CdmaCandidateSetChannelNumber"/> information element</param>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
        {
            // Any nonzero result from CompareEnumerables counts as a change. With no report, or
            // with an out-of-context one, the value is sent unconditionally, even an empty list.
            if (this.LatestCdmaCandidateSetChannelNumber == null || !this.LatestCdmaCandidateSetChannelNumber.InContext ||
                 Refinement.Utility.ListComparer.CompareEnumerables(this.LatestCdmaCandidateSetChannelNumber.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// The most recent <see cref="CdmaCandidateSetChannelNumber"/> object that was created by the composer.
        /// </summary>
        protected CdmaCandidateSetChannelNumber LatestCdmaCandidateSetChannelNumber
        {
            get
            {
                return this.latestCdmaCandidateSetChannelNumber;
            }

            private set
            {
                this.latestCdmaCandidateSetChannelNumber = value;
            }
        }

        private void Create(DataModel.UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
        {
            // The new report becomes the latest before it is sent, so later comparisons use what
            // was sent.
            this.LatestCdmaCandidateSetChannelNumber = new CdmaCandidateSetChannelNumber(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaCandidateSetChannelNumber);
        }
    }
}
