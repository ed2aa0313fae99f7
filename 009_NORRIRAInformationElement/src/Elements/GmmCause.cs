// Written: the element that GmmCauseComposer sends (and 311's routing area update composer reads as .Cause), which
// stood nowhere. Written from its callers and its neighbour MmCause: the GMM cause byte of a GMM reject message,
// shown through 107's ExtendsGmmCauseValue texts.

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class GmmCause : InformationElement<GmmCause, byte>
    {
        public GmmCause(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GmmCauseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GmmCause(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GmmCauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        /// <summary>
        /// Gets the cause of the element; the retry causes 48..63 read as the first of them (24.008, as MmCause).
        /// </summary>
        public GmmCauseValue Cause
        {
            get
            {
                var val = this.Value;
                if (!Enum.IsDefined(typeof(GmmCauseValue), (int)this.Value) && this.Value >= 48 && this.Value <= 63)
                {
                    val = 48;
                }

                return (GmmCauseValue)val;
            }
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? (int?)this.Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid() ? this.Cause.StringValue() : string.Empty;
        }
    }
}
