/*
 * Defines the downlink POLQA NB score element, an abstract composer that emits it, and a
 * descriptor that rebuilds it from a contract. ToContract writes the MOS value as a double and the
 * bearer type as a short, and FromContract passes such a contract back to the element's
 * constructor. A derived composer calls Create with a score or CreateOutOfContext to emit an
 * element without one.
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
    public sealed partial class PolqaNbScoreDownlink : AqmMos<PolqaNbScoreDownlink>
    {
        /// <summary>
        /// Uses the real values only when in context with non-null Value and MosValue; otherwise
        /// the contract holds double.MinValue and short.MinValue as markers for no score.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return (this.InContext && this.Value != null && this.Value.MosValue != null) ?
                new InformationElementContract<double, short>(this, () => (double)this.Value.MosValue.ToDouble(), () => (short)this.Value.BearerType) :
                new InformationElementContract<double, short>(this, () => double.MinValue, () => short.MinValue);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.PolqaNbScoreDown)]
    public abstract class PolqaNbScoreDownlinkComposer : Composer
    {
        /// <summary>
        /// Latest element sent by this composer; null until something has been sent.
        /// </summary>
        PolqaNbScoreDownlink latestPolqaNbScoreDownlink;
        protected PolqaNbScoreDownlink LatestPolqaNbScoreDownlink
        {
            get
            {
                return this.latestPolqaNbScoreDownlink;
            }
            private set
            {
                this.latestPolqaNbScoreDownlink = value;
            }
        }

        protected PolqaNbScoreDownlinkComposer()
        {
        }

        /// <summary>
        /// Stores and sends a new element built from value.Clone() rather than the caller's object.
        /// </summary>
        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            this.LatestPolqaNbScoreDownlink = new PolqaNbScoreDownlink(utcTime, this.ProviderInstanceIdentity, value.Clone());
            this.Send(this.LatestPolqaNbScoreDownlink);
        }

        /// <summary>
        /// Guard: emits only when a previous element exists and is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestPolqaNbScoreDownlink != null) && this.LatestPolqaNbScoreDownlink.InContext)
            {
                this.LatestPolqaNbScoreDownlink = new PolqaNbScoreDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestPolqaNbScoreDownlink);
            }
        }
    }

    [Description(InformationElementIdentity.PolqaNbScoreDown)]
    [ContractType(typeof(InformationElementContract<double, short>))]
    public sealed partial class PolqaNbScoreDownlinkDescriptor : AqmMosDescriptor
    {
        static readonly PolqaNbScoreDownlinkDescriptor OneAndOnlyInstance;
        public static PolqaNbScoreDownlinkDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not
        /// InformationElementContract&lt;double, short&gt;, the type named by the ContractType
        /// attribute and produced by ToContract.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new PolqaNbScoreDownlink((InformationElementContract<double, short>)informationElementContract);
        }

        /// <summary>
        /// Runs once before first use, so Instance always returns the same descriptor.
        /// </summary>
        static PolqaNbScoreDownlinkDescriptor()
        {
            OneAndOnlyInstance = new PolqaNbScoreDownlinkDescriptor();
        }
    }
}
