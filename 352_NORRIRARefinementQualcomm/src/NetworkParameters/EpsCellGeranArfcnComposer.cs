/*
 * Collects GSM ARFCNs from Qualcomm LTE ML1 IRAT MDB messages. Only decoded messages with version
 * 1 are used. Each subpacket carrying a GSM MDB part with version-1 data adds the ARFCN of every
 * cell in every layer to one shared list. A non-empty list is emitted through CreateIfChanged; if
 * no ARFCN is found, the element is marked out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1IratMdb)]
    public class EpsCellGeranArfcnComposer : Shared.EpsCellGeranArfcnComposer
    {
        protected override IComposer OnCreateDefault() { return new EpsCellGeranArfcnComposer(); }

        protected override IComposerTask OnActivate()
        {
            // Here the shared task is listed before the Qualcomm receive, the reverse of the other
            // composers.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteMl1IratMdb>(msg => msg.IsMessage(MessageIdentity.QualcommLteMl1IratMdb), QualcommLteMl1IratMdb)
            );
        }

        private void QualcommLteMl1IratMdb(QualcommLteMl1IratMdb msg)
        {
            // Undecodable messages and any version other than 1 are ignored without output.
            if (!msg.TryDecodeMessage() || msg.Version != 1)
                return;

            var arfcns = new List<GsmArfcn>();

            foreach (var subpacket in msg.Subpackets.Where(sp => sp.OptionalGsmMdbSubpacket != null))
                HandleSubpacket(subpacket, arfcns);

            if (arfcns.Count > 0)
                CreateIfChanged(msg.UtcTime, arfcns);
            else
                CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Appends to the caller's list, so ARFCNs from all subpackets accumulate in order and
        /// duplicates are kept.
        /// </summary>
        static void HandleSubpacket(IeIdleModeLogSubpacketStructure subpacket, List<GsmArfcn> arfcns)
        {
            if (subpacket.OptionalGsmMdbSubpacket.OptionalVersion1 != null)
            {
                foreach (var layer in subpacket.OptionalGsmMdbSubpacket.OptionalVersion1.GsmLayers)
                {
                    foreach (var cell in layer.GsmCells)
                    {
                        // The raw ARFCN is narrowed to short for GsmArfcn.
                        arfcns.Add(new GsmArfcn((short)cell.Arfcn));
                    }
                }
            }
        }
    }
}
