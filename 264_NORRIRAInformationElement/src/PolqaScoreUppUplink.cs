/*
 * Provides the abstract composer and the descriptor for the uplink POLQA NB score element. A
 * derived composer calls Create to emit an element holding a score and CreateOutOfContext to emit
 * one without it; the composer keeps the latest emitted element so the second call can check it
 * first.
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
    /// The attribute ties this composer to the PolqaNbScoreUp identity, the same identity named on
    /// the descriptor below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PolqaNbScoreUp)]
    public abstract class PolqaNbScoreUplinkComposer : Composer
    {
        PolqaNbScoreUplink latestPolqaNbScoreUplink;
        protected PolqaNbScoreUplink LatestPolqaNbScoreUplink
        {
            get
            {
                return this.latestPolqaNbScoreUplink;
            }
            private set
            {
                this.latestPolqaNbScoreUplink = value;
            }
        }

        protected PolqaNbScoreUplinkComposer()
        {
        }

        /// <summary>
        /// The new element gets value.Clone() instead of the caller's object; it is stored before
        /// Send runs.
        /// </summary>
        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            this.LatestPolqaNbScoreUplink = new PolqaNbScoreUplink(utcTime, this.ProviderInstanceIdentity, value.Clone());
            this.Send(this.LatestPolqaNbScoreUplink);
        }

        /// <summary>
        /// Emits only when an earlier element exists and is still in context; otherwise nothing is
        /// sent.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestPolqaNbScoreUplink != null) && this.LatestPolqaNbScoreUplink.InContext)
            {
                this.LatestPolqaNbScoreUplink = new PolqaNbScoreUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestPolqaNbScoreUplink);
            }
        }
    }

    [Description(InformationElementIdentity.PolqaNbScoreUp)]
    public sealed partial class PolqaNbScoreUplinkDescriptor : AqmMosDescriptor
    {
        static readonly PolqaNbScoreUplinkDescriptor OneAndOnlyInstance;
        public static PolqaNbScoreUplinkDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Creates the shared descriptor once, on first access to the type.
        /// </summary>
        static PolqaNbScoreUplinkDescriptor()
        {
            OneAndOnlyInstance = new PolqaNbScoreUplinkDescriptor();
        }
    }
}
