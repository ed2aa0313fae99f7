/*
 * Defines the downlink POLQA SWB score element, an abstract composer that emits it, and a
 * descriptor that rebuilds it from a contract. ToContract writes the MOS value as a double and the
 * bearer type as a short, and FromContract feeds such a contract back to the element's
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
    public sealed partial class PolqaSwbScoreDownlink : AqmMos<PolqaSwbScoreDownlink>
    {
        /// <summary>
        /// Real values go in only when the element is in context and Value and MosValue are both
        /// non-null; any other case yields double.MinValue and short.MinValue, which stand for no
        /// score.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return (this.InContext && this.Value != null && this.Value.MosValue != null) ?
                new InformationElementContract<double, short>(this, () => (double)this.Value.MosValue.ToDouble(), () => (short)this.Value.BearerType) :
                new InformationElementContract<double, short>(this, () => double.MinValue, () => short.MinValue);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.PolqaSwbScoreDown)]
    public abstract class PolqaSwbScoreDownlinkComposer : Composer
    {
        /// <summary>
        /// Holds the element most recently sent; null before the first send.
        /// </summary>
        PolqaSwbScoreDownlink latestPolqaSwbScoreDownlink;
        protected PolqaSwbScoreDownlink LatestPolqaSwbScoreDownlink
        {
            get
            {
                return this.latestPolqaSwbScoreDownlink;
            }
            private set
            {
                this.latestPolqaSwbScoreDownlink = value;
            }
        }

        protected PolqaSwbScoreDownlinkComposer()
        {
        }

        /// <summary>
        /// Builds the element from value.Clone(), not from the caller's instance, records it as
        /// latest, then sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            this.LatestPolqaSwbScoreDownlink = new PolqaSwbScoreDownlink(utcTime, this.ProviderInstanceIdentity, value.Clone());
            this.Send(this.LatestPolqaSwbScoreDownlink);
        }

        /// <summary>
        /// Skipped when nothing has been sent yet or when the latest element is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestPolqaSwbScoreDownlink != null) && this.LatestPolqaSwbScoreDownlink.InContext)
            {
                this.LatestPolqaSwbScoreDownlink = new PolqaSwbScoreDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestPolqaSwbScoreDownlink);
            }    
        }
    }

    [Description(InformationElementIdentity.PolqaSwbScoreDown)]
    [ContractType(typeof(InformationElementContract<double, short>))]
    public sealed partial class PolqaSwbScoreDownlinkDescriptor : AqmMosDescriptor
    {
        static readonly PolqaSwbScoreDownlinkDescriptor OneAndOnlyInstance;
        public static PolqaSwbScoreDownlinkDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Any contract that is not InformationElementContract&lt;double, short&gt;, the type
        /// declared by ContractType and produced by ToContract, makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new PolqaSwbScoreDownlink((InformationElementContract<double, short>)informationElementContract);
        }

        /// <summary>
        /// Runs once, so Instance always returns this single descriptor.
        /// </summary>
        static PolqaSwbScoreDownlinkDescriptor()
        {
            OneAndOnlyInstance = new PolqaSwbScoreDownlinkDescriptor();
        }
    }
}
