/*
 * Maps the transmission mode from a Quavilor LPHY system info report to an EPS transmission scheme
 * value and hands it to the shared transmission scheme composer. OnActivate adds the report
 * receiver next to the shared task. The handler decodes the report, looks the mode up in a static
 * table, and passes the scheme, with the report's UTC time, to CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Business.Eps;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.LowLevelData
{
    [ComposerDependency(MessageIdentities.QUAVILOR_LPHY_SystemInfoReport)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Quavilor_RefinementProducer)]
    public class EpsTransmissionSchemeComposer : Shared.EpsTransmissionSchemeComposer
    {
        /// <summary>
        /// This static lookup from reported mode to scheme is shared by all instances. Several
        /// modes fold into one scheme: TransmitDiversity1 and
        /// TransmitDiversityPeriodicCellRefActive1 both give Tx2Scheme, and TransmitDiversity6 and
        /// 7 both give SpatialMultiplexingTx4.
        /// </summary>
        private static readonly Dictionary<TransmissionMode, EpsTransmissionSchemeValue> FindTransmissionMode =
            new Dictionary<TransmissionMode, EpsTransmissionSchemeValue>
            {
                { TransmissionMode.TransmitDiversity1, EpsTransmissionSchemeValue.Tx2Scheme },
                { TransmissionMode.TransmitDiversityPeriodicCellRefActive1, EpsTransmissionSchemeValue.Tx2Scheme },
                { TransmissionMode.TransmitDiversity2, EpsTransmissionSchemeValue.Tx4Scheme },
                { TransmissionMode.TransmitDiversityPeriodicCellRefActive2, EpsTransmissionSchemeValue.Tx4Scheme },
                { TransmissionMode.TransmitDiversity3, EpsTransmissionSchemeValue.CombinedRxSchemeTx2 },
                { TransmissionMode.TransmitDiversityPeriodicCellRefActive3, EpsTransmissionSchemeValue.CombinedRxSchemeTx2 },
                { TransmissionMode.TransmitDiversity4, EpsTransmissionSchemeValue.CombinedRxSchemeTx4 },
                { TransmissionMode.TransmitDiversity5, EpsTransmissionSchemeValue.CombinedRxSchemeTx4 },
                { TransmissionMode.TransmitDiversity6, EpsTransmissionSchemeValue.SpatialMultiplexingTx4 },
                { TransmissionMode.TransmitDiversity7, EpsTransmissionSchemeValue.SpatialMultiplexingTx4 },
                { TransmissionMode.TransmitDiversityRank1Pmi1, EpsTransmissionSchemeValue.CombinedRxSchemeTx4 },
                { TransmissionMode.TransmitDiversityRank1Pmi2, EpsTransmissionSchemeValue.CombinedRxSchemeTx4 },
                { TransmissionMode.UpperLayerSpecificRmPort, EpsTransmissionSchemeValue.CombinedRxSchemeTx8 },
                { TransmissionMode.UpperLayerSpecificRmPortPeriodicCellRefActive, EpsTransmissionSchemeValue.CombinedRxSchemeTx8 }
            };

        protected override IComposerTask OnActivate()
        {
            // The Quavilor system-info receiver sits beside the shared task, so both sources can
            // feed this composer.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorLphySystemInfoMessage>(
                    msg => msg.IsMessage((MessageIdentity)MessageIdentities.QUAVILOR_LPHY_SystemInfoReport),
                    this.OnQuavilorLphySystemInfoMessage),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Quavilor subclass rather than the shared base, so the copy keeps the
            // Quavilor message handling.
            return new EpsTransmissionSchemeComposer();
        }

        /// <summary>
        /// Runs for each system info report that matches the receiver registered in OnActivate.
        /// </summary>
        private void OnQuavilorLphySystemInfoMessage(QuavilorLphySystemInfoMessage msg)
        {
            // A report that fails to decode is dropped before any lookup.
            if (!msg.TryDecodeMessage()) return;

            // A mode without a table entry is ignored rather than mapped to a default, so
            // CreateIfChanged is not called for it.
            if (!FindTransmissionMode.ContainsKey(msg.TransmissionMode)) return;

            var value = FindTransmissionMode[msg.TransmissionMode];

            // The report's own UTC time is used as the time of the value.
            this.CreateIfChanged(msg.UtcTime, value);
        }
    }
}
