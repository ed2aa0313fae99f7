/*
 * Builds the list of UARFCNs for TD-SCDMA neighbor cells from Qualcomm message Id58370. The same
 * 32-entry cap, active-or-monitored filter and -128 RSCP test decide which cells contribute. A
 * non-empty list goes through CreateIfChanged; an empty list marks the element out of context.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Id58370)]
    public class TdscdmaNeighborUarfcnComposer : Shared.TdscdmaNeighborUarfcnComposer
    {
        protected override IComposer OnCreateDefault() { return new TdscdmaNeighborUarfcnComposer(); }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(msg => msg.IsMessage(MessageIdentity.Id58370), OnQualcommTdscdmaMeasurementAccumulatedRscp),
                SharedComposerTask);
        }

        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            // Unlike the cell ID and RSCP composers, a decode failure here marks the element out
            // of context.
            if (!msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var list = new System.Collections.Generic.List<Uarfcn>();
            var count = Math.Min(msg.CellData.Count, 32);

            for (int i = 0; i < count; i++)
            {
                IeCellInfo info = msg.CellData[i];

                if ((info.TypeOfCell != TypeOfCell.ActiveSetMember && info.TypeOfCell != TypeOfCell.MonitoredSetMember)
                    || (info.FilteredRscp == sbyte.MinValue))
                    continue;

                // The raw UARFCN is narrowed to short for the Uarfcn constructor.
                list.Add(new Uarfcn((short)info.Uarfcn));
            }

            // This composer uses CreateIfChanged, whereas the cell ID and RSCP composers call
            // Create for every qualifying message.
            if (list.Count > 0)
                CreateIfChanged(msg.UtcTime, list);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
