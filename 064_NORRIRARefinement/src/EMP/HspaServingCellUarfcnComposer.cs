/*
 * Tracks the serving cell's downlink UARFCN from decoded RRC measurement reports while an HSPA
 * session type is in context. It uses the same element selection as the scrambling-code composer.
 * It then either stores the frequency as FirstCarrierUarfn or clears all stored UARFCNs.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)20740)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaServingCellUarfcnComposer : Shared.HspaServingCellUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(ComposerTaskBuilder
                            .Receive<Decoder.Messages.BraneNia.TvpRrcMeasurementReport>(msg => msg.IsMessage((MessageIdentity)20740),
                                                                                            OnTvpRrcMeasurementReport)
                      , SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaServingCellUarfcnComposer();
        }

        private void OnTvpRrcMeasurementReport(Decoder.Messages.BraneNia.TvpRrcMeasurementReport msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                Uarfcn uarfcn = Uarfcn.InvalidValue;
                foreach (TvpRrcMeasurementReport.ContentsElement r in msg.Contents)
                {
                    if (r.OptionalRrcUarfcn == null && r.OptionalRrcCellUtranComplete != null && r.OptionalRrcCellUtranComplete.CellType.Type == 2)
                    {
                        uarfcn = new Uarfcn((short)r.OptionalRrcCellUtranComplete.UarfcnDl);
                        // An invalid value at the first match ends the search and falls through to
                        // the clearing call, so later elements are never tried.
                        if (!uarfcn.IsValid) break;
                        FirstCarrierUarfn = uarfcn;
                        // Returning here keeps a valid value from being cleared by the call below.
                        return;
                    }
                }
                // Reached when no element matches or the first match is invalid.
                ClearAllUarfns();
            }
        }
    }
}
