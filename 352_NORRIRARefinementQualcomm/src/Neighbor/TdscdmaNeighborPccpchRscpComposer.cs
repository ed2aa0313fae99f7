/*
 * Builds the list of TD-SCDMA neighbor PCCPCH RSCP values in dBm from Qualcomm message Id58370. It
 * uses the same 32-entry cap, cell-type filter and sentinel test as the cell ID composer. Because
 * of this, for a given message the i-th RSCP here belongs to the same cell as the i-th ID there. A
 * non-empty list is emitted with Create; otherwise the element is marked out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    [ComposerDependency(InformationElementIdentity.TdscdmaNeighborPccpchRscp)]
    [ComposerDependency(MessageIdentity.Id58370)]
    public class TdscdmaNeighborPccpchRscpComposer : Shared.TdscdmaNeighborPccpchRscpComposer
    {
        protected override IComposer OnCreateDefault() { return new TdscdmaNeighborPccpchRscpComposer(); }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaMeasurementAccumulatedRscp>(msg => msg.IsMessage(MessageIdentity.Id58370), OnQualcommTdscdmaMeasurementAccumulatedRscp),
                SharedComposerTask);
        }

        private void OnQualcommTdscdmaMeasurementAccumulatedRscp(QualcommTdscdmaMeasurementAccumulatedRscp msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Created lazily, so a null list at the end also means that no cell qualified.
            List<ReceivedSignalCodePower> list = null;

            var count = Math.Min(msg.CellData.Count, 32);

            for (int i = 0; i < count; i++)
            {
                var info = msg.CellData[i];

                // Cells outside the active or monitored sets are skipped, as are cells whose
                // filtered RSCP is -128.
                if ((info.TypeOfCell != TypeOfCell.ActiveSetMember && info.TypeOfCell != TypeOfCell.MonitoredSetMember)
                    || (info.FilteredRscp == sbyte.MinValue))
                    continue;

                if (list == null)
                    list = new List<ReceivedSignalCodePower>();

                // The signed filtered RSCP is used as the dBm value directly; for example, -85
                // becomes -85 dBm.
                list.Add(new ReceivedSignalCodePower(info.FilteredRscp, Unit.Dbm));
            }

            if (list != null)
                Create(msg.UtcTime, list);
            else
                CreateOutOfContext(msg.UtcTime);
        }
    }
}
