/*
 * Tracks LTE serving cell RSRP diversity from Qualcomm ML1 serving cell measurement packets, keyed
 * by EARFCN and physical cell id. Each usable packet replaces the entry for its key in
 * servingCellRsrpValues, and the whole dictionary is then passed to CreateFromDictionary, so the
 * output carries the latest value of every cell seen since the last clear. OnOutOfContext empties
 * the dictionary after the base handling, so readings from before that point are not reported
 * again.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    [ComposerDependencyAttribute(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsServingCellRsrpDiversityComposer : global::NORRIRA.Refinement.Shared.EpsServingCellRsrpDiversityComposer
    {
        /// <summary>
        /// Contains RSRP-diversity values per [EARFCN][PCI].
        /// </summary>
        readonly Dictionary<Tuple<Earfcn, int>, EpsRsrpDiversity> servingCellRsrpValues = new Dictionary<Tuple<Earfcn, int>, EpsRsrpDiversity>();

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket), OnQualcommLteMl1ServingCellMeasurementResultLogPacket)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpDiversityComposer();
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            this.servingCellRsrpValues.Clear();
        }

        private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Packets are ignored unless they decode and LatestEpsServingCellIdentity passes
            // IsNotNullAndInContext.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
            {
                Earfcn earfcn = msg.GetReportedEarfcn();
                int? physicalCellId = msg.GetPhysicalCellId();
                EpsRsrpDiversity rsrpDiversity = msg.GetRsrpDiversity();
                // A packet lacking a valid EARFCN, a physical cell id or a valid diversity value
                // adds nothing and produces no output.
                if (earfcn.IsValid && physicalCellId != null && rsrpDiversity.IsValid())
                {
                    // [EARFCN][PCI]
                    Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellId.Value);
                    // The indexer replaces an earlier reading for the same EARFCN and PCI instead
                    // of throwing on a repeated key.
                    this.servingCellRsrpValues[key] = rsrpDiversity;

                    this.CreateFromDictionary(msg.UtcTime, this.servingCellRsrpValues);
                }
            }
        }
    }
}
