/*
 * Builds the list of TD-SCDMA neighbor cell IDs from Qualcomm message Id58370. Only the first 32
 * cell entries are examined, and only active-set or monitored-set cells whose filtered RSCP is not
 * sbyte.MinValue are kept. The result is emitted with Create when non-empty; otherwise the element
 * is marked out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Id58370)]
    public class TdscdmaNeighborCpiComposer : Shared.TdscdmaNeighborCpiComposer
    {
        protected override IComposer OnCreateDefault() { return new TdscdmaNeighborCpiComposer(); }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(msg => msg.IsMessage(MessageIdentity.Id58370), OnQualcommTdscdmaMeasurementAccumulatedRscp),
                BaseComposerTask);
        }

        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            // A decode failure returns without any output, unlike the UARFCN composer, which marks
            // its element out of context.
            if (!msg.TryDecodeMessage())
                return;

            // Caps the scan at 32 entries; for example, a message with 40 cell entries has only
            // entries 0 to 31 examined.
            int count = Math.Min(msg.CellData.Count, 32);

            var cidList = new List<int>();
            for (int i = 0; i < count; i++)
            {
                var info = msg.CellData[i];

                if (info.TypeOfCell != TypeOfCell.ActiveSetMember && info.TypeOfCell != TypeOfCell.MonitoredSetMember)
                    continue;

                // A filtered RSCP of -128 excludes the cell, with the same test the RSCP and
                // UARFCN composers apply.
                if (info.FilteredRscp == sbyte.MinValue)
                    continue;

                cidList.Add(info.CellId);
            }

            // An empty result marks the element out of context rather than emitting an empty list.
            if (cidList.Count > 0)
                Create(msg.UtcTime, cidList);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
