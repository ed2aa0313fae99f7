/*
 * Routes Qualcomm LTE PDCP uplink data PDU messages into the shared uplink handover interruption
 * time composer. OnActivate receives those messages alongside the inherited shared task. The
 * handler passes each whole message unchanged to the base class's OnTransportBockReport, which
 * does all the timing work.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
 
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Minimal coupling!")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Minimal complexity!")]
    [ComposerProducerIdentity(ProducerIdentity.QualcommGenericUmts)]
    [ComposerDependency(MessageIdentity.QualcommLtePdcpUlDataPdu)]
    public class EpsPdcpUplinkHandoverInterruptionTimeComposer
        : NORRIRA.Refinement.Shared.EpsPdcpUplinkHandoverInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The receiver matches on message identity only and types the input as DecodedMessage,
            // so no Qualcomm-specific decoding happens in this class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DecodedMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLtePdcpUlDataPdu),
                    this.OnQualcommLtePdcpUlDataPdu),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcpUplinkHandoverInterruptionTimeComposer();
        }

        private void OnQualcommLtePdcpUlDataPdu(DecodedMessage msg)
        {
            this.OnTransportBockReport(msg);
        }
    }
}
