/*
 * Reports the serving cell's primary scrambling code from decoded RRC measurement reports while an
 * HSPA session type is in context. The code comes from the first content element that has no RRC
 * UARFCN and carries complete UTRAN cell info of cell type 2.
 */
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)20740)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaServingCellScramblingCodeComposer : Shared.HspaServingCellScramblingCodeComposer
    {

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.
                Choice(ComposerTaskBuilder
                           .Receive<Decoder.Messages.BraneNia.TvpRrcMeasurementReport>(msg => msg.IsMessage((MessageIdentity)20740),
                                                                                           OnTvpRrcMeasurementReport),
                       SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaServingCellScramblingCodeComposer();
        }

        private void OnTvpRrcMeasurementReport(Decoder.Messages.BraneNia.TvpRrcMeasurementReport msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                var scrambingCodes = new List<ScramblingCode>();
                foreach (TvpRrcMeasurementReport.ContentsElement r in msg.Contents)
                {
                    // Elements that carry a UARFCN, lack complete cell info, or have another cell
                    // type are skipped.
                    if (r.OptionalRrcUarfcn == null && r.OptionalRrcCellUtranComplete != null && r.OptionalRrcCellUtranComplete.CellType.Type == 2)
                    {

                        // The code is narrowed to short. The break stops at the first match, so
                        // the array passed on holds exactly one code.
                        scrambingCodes.Add(new ScramblingCode((short)r.OptionalRrcCellUtranComplete.PrimaryScramblingCode));
                        break;
                    }
                }
                if (scrambingCodes.Any())
                {
                    ScramblingCode[] arr = scrambingCodes.ToArray();
                    CreateIfChanged(msg.UtcTime, arr);
                }
                else
                {
                    // A missing session type or a failed decode emits nothing. The out-of-context
                    // marker is only for a decoded report with no matching element.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
