/*
 * Updates the base class's GSM neighbor cell list from a single Nokia serving-neighbor message,
 * listening only to the GsmL3 and GsmL2 producers. The handler first resizes the list to the
 * reported ARFCNs, then fills BSIC, signal strength, C1 and C2 for each one by ARFCN, and finally
 * emits information elements at the message time.
 */
using System;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Business;
using System.Collections.ObjectModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaServingNeighborInformation)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL3)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL2)]
    public class LegacyGsmNeighborComposer : NORRIRA.Refinement.Shared.GsmNeighborComposer
    {
        public LegacyGsmNeighborComposer()
        {            
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NokiaServingNeighborInformation>(new Predicate<IIdentifiable>(this.EvaluateServingNeighborInformation), this.OnServingNeighborInformationMessage),
                base.BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new LegacyGsmNeighborComposer();
        }

        private bool EvaluateServingNeighborInformation(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.NokiaServingNeighborInformation);
        }

        private void OnServingNeighborInformationMessage(NokiaServingNeighborInformation msg)
        {            
            // An undecodable message leaves the list unchanged and emits nothing.
            if (msg.TryDecodeMessage())
            {
                GsmArfcn arfcn;

                // Collecting all ARFCNs before any per-cell update lets the list be resized in one
                // call, so the later by-ARFCN updates find the reported cells.
                Collection<GsmArfcn> reportedNeighbors = new Collection<GsmArfcn>();
                foreach (IeNokiaServingNeighborInformationElement ni in msg.Neighbors)
                {
                    reportedNeighbors.Add(ni.Arfcn);
                }
                this.CellList.ResizeFromNewReportedList(reportedNeighbors);
                
                foreach (IeNokiaServingNeighborInformationElement ni in msg.Neighbors)
                {
                    arfcn = ni.Arfcn;
                    this.CellList.UpdateBsicByArfcn(ni.Bsic, arfcn);
                    // RxLev goes through the V2 signal strength helper here, unlike the
                    // measurements composer, which uses the raw value as dBm.
                    this.CellList.UpdateSignalStrengthByArfcn(NokiaUtility.CreateNokiaV2SignalStrength(ni.RxLev), arfcn);
                    this.CellList.UpdateC1ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(ni.C1), arfcn);
                    this.CellList.UpdateC2ByArfcn(NokiaUtility.CreateNokiaCellReselectionParameter(ni.C2), arfcn);
                }
                this.CreateInformationElements(msg.UtcTime);
            }
        }
    }
}
