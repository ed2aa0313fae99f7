/*
 * Defines the downlink PESQ score element over AqmMosData and an abstract composer that emits it.
 * ToContract packs an element into a contract holding its MOS value as a double and its bearer
 * type as a short. A derived composer calls Create with a score or CreateOutOfContext to emit an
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
    public sealed partial class PesqScoreDownlink : AqmMos<PesqScoreDownlink>
    {
        /// <summary>
        /// Real values are used only when the element is in context and both Value and
        /// Value.MosValue are non-null; otherwise both fields carry MinValue, so readers must treat
        /// double.MinValue and short.MinValue as no score.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return (this.InContext && this.Value != null && this.Value.MosValue != null) ?
                new InformationElementContract<double, short>(this, () => (double)this.Value.MosValue.ToDouble(), () => (short)this.Value.BearerType) :
                new InformationElementContract<double, short>(this, () => double.MinValue, () => short.MinValue);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.PesqScoreDown)]
    public abstract class PesqScoreDownlinkComposer : Composer
    {
        PesqScoreDownlink latestPesqScoreDownlink;
        protected PesqScoreDownlink LatestPesqScoreDownlink
        {
            get
            {
                return this.latestPesqScoreDownlink;
            }
            private set
            {
                this.latestPesqScoreDownlink = value;
            }
        }

        protected PesqScoreDownlinkComposer()
        {
        }

        /// <summary>
        /// The element receives the result of value.Clone(), not the caller's instance, and is
        /// stored before being sent.
        /// </summary>
        protected void Create(UtcTime utcTime, AqmMosData value)
        {
            this.LatestPesqScoreDownlink = new PesqScoreDownlink(utcTime, this.ProviderInstanceIdentity, value.Clone());
            this.Send(this.LatestPesqScoreDownlink);
        }

        /// <summary>
        /// Does nothing unless an element was sent earlier and that element is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestPesqScoreDownlink != null) && this.LatestPesqScoreDownlink.InContext)
            {
                this.LatestPesqScoreDownlink = new PesqScoreDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestPesqScoreDownlink);
            }
        }
    }
}
