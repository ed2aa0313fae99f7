/*
 * Reports PUSCH physical throughput for LG devices from two message kinds added beside the base
 * task. Throughput messages create a value while the RRC state held by the base class is
 * connected. L1 status messages mark the value out of context once the L1 main state is anything
 * but connected. Both handlers ignore messages that fail to decode.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LG_DEVICE), 
     ComposerDependency(MessageIdentity.LG_LTE_L1_PUSCH_PHY_THROUGHPUT), 
     ComposerDependency(MessageIdentity.LG_LTE_L1_STATUS_INFORMATION)]
    public class EpsPuschPhysicalThroughputComposer : Shared.EpsPuschPhysicalThroughputComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask, 
                ComposerTaskBuilder.Receive(
                    new Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_PUSCH_PHY_THROUGHPUT)), 
                    new ComposerHandler<LGLteL1PuschPhyThroughput>(this.OnLGLteL1PuschPhyThroughput)), 
                ComposerTaskBuilder.Receive(
                    new Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_STATUS_INFORMATION)), 
                    new ComposerHandler<LGLteL1StatusInformation>(this.OnLGLteL1StatusInformation)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschPhysicalThroughputComposer();
        }

        private void OnLGLteL1PuschPhyThroughput(LGLteL1PuschPhyThroughput msg)
        {
            // Only report throughput in CONNECTED state
            if (
                msg.TryDecodeMessage()
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsRrcState)
                && this.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
            {
                // New and retransmitted bits are summed and tagged as bits per second with no
                // further scaling, e.g. 8000 new plus 2000 retransmitted bits gives 10000 bit/s.
                var throughput = new Throughput((double)(msg.NewBitCount + msg.RetransmittedBitCount), Unit.BitPerSecond);
                base.Create(msg.UtcTime, throughput);
            }
        }

        private void OnLGLteL1StatusInformation(LGLteL1StatusInformation msg)
        {
            // Detect when leaving UEs leaves EPS RRC state CONNECTED and set PUSCH Physical Throughput to Out Of Context
            if (msg.TryDecodeMessage() && msg.MainState != L1MainState.Connected)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
