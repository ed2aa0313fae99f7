/*
 * Collects TD-SCDMA neighbour UARFCN/cell-parameter-id pairs from HiSilicon LTE-master interlayer
 * measurement messages. Each decoded message is flattened into one unsorted list of pairs. The
 * list is handed to CreateIfChanged, or CreateOutOfContext is called when the list is empty.
 * Everything else is left to the shared composer task.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinement = NORRIRA.Refinement;
using Shared = NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility.Tdscdma;


namespace NORRIRA.Refinement.HiSilicon.Internal
{
    using HiSilicon = NORRIRA.Decoder.Messages.HiSilicon;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation)]
    public class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer : Shared.Internal.InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSilicon.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation>(
                    (msg) => { return msg.IsMessage(MessageIdentity.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation); },
                    OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation),

                SharedComposerTask );
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer();
        }

        /// <summary>
        /// A message that fails to decode produces nothing at all, not even an out-of-context call.
        /// </summary>
        private void OnHiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation(HiSilicon.HiSiliconInterlayerLteMasterTdscdmaCellMeasurementInformation msg)
        {
            if(msg.TryDecodeMessage())
            {
                var unsortedTdscdmaReports = new System.Collections.Generic.List<TdscdmaUarfcnCellParameterId>();
                foreach(var element in msg.Contents.Measurements)
                {
                    // Measurement entries whose ValidMeas is zero are skipped entirely, along with
                    // all their cells.
                    if (element.ValidMeas != 0)
                    {
                        var uarfcn = new Uarfcn((short)element.Uarfcn);
                        // Each cell of a valid entry is paired with that entry's UARFCN. For
                        // example, one entry with cells of CPI 5 and 200 yields a single pair with
                        // CPI 5, because 200 is over the 127 limit.
                        unsortedTdscdmaReports.AddRange(element.CellMeasurements
                                                .Where(cell => cell.CPI <= 127)
                                                .Select(cell => new TdscdmaUarfcnCellParameterId(uarfcn, (byte)cell.CPI)) ); // Cast OK since CPI is filtered to at most 127
                    }
                }

                // When no entry was valid or all CPIs were filtered out, the list is empty and the
                // current value is closed instead of being replaced with an empty list.
                if (unsortedTdscdmaReports.Any())
                {
                    CreateIfChanged(msg.UtcTime, unsortedTdscdmaReports);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
         }
    }
}
