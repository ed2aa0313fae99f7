/*
 * Provides the abstract composer and the descriptor for the uplink POLQA SWB score element. A
 * derived composer calls Create to emit an element carrying a score and CreateOutOfContext to emit
 * one without a score; the composer remembers the latest emitted element so the second call can
 * check it before sending.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The attribute binds this composer to the PolqaSwbScoreUp identity, the same one the
    /// descriptor below is described by.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PolqaSwbScoreUp)]
    public abstract class PolqaSwbScoreUplinkComposer : Composer
    {
        PolqaSwbScoreUplink latestPolqaSwbScoreUplink;
        protected PolqaSwbScoreUplink LatestPolqaSwbScoreUplink
        {
            get
            {
                return this.latestPolqaSwbScoreUplink;
            }
            private set
            {
                this.latestPolqaSwbScoreUplink = value;
            }
        }

        protected PolqaSwbScoreUplinkComposer()
        {
        }

        /// <summary>
        /// Wraps the given value in a new element, records it as latest and then sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            this.LatestPolqaSwbScoreUplink = new PolqaSwbScoreUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestPolqaSwbScoreUplink);
        }

        /// <summary>
        /// Emits only when an earlier element exists and is still in context; otherwise the call
        /// has no effect.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestPolqaSwbScoreUplink != null && this.LatestPolqaSwbScoreUplink.InContext)
            {
                this.LatestPolqaSwbScoreUplink = new PolqaSwbScoreUplink(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestPolqaSwbScoreUplink);
            }
        }
    }

    [Description(InformationElementIdentity.PolqaSwbScoreUp)]
    public sealed partial class PolqaSwbScoreUplinkDescriptor : AqmMosDescriptor
    {
        static readonly PolqaSwbScoreUplinkDescriptor OneAndOnlyInstance;
        public static PolqaSwbScoreUplinkDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Runs once before first use, so every read of Instance gets the same descriptor.
        /// </summary>
        static PolqaSwbScoreUplinkDescriptor()
        {
            OneAndOnlyInstance = new PolqaSwbScoreUplinkDescriptor();
        }
    }
}
