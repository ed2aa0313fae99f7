/*
 * Builds per-antenna WCDMA serving carrier RSSI lists from HiSilicon serving, active and
 * neighbouring cell indications. Each active cell that is used contributes two entries: its RSSI
 * in dBm and an invalid placeholder in the second slot. The RRC state held by the base class
 * decides whether one cell or all of them are used.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using Business;
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Decoder.Messages.HiSilicon;
    using DataModel;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsInd)]
    public class WcdmaServingCarrierRssiPerAntennaComposer : Shared.WcdmaServingCarrierRssiPerAntennaComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconGuWcdmaServingActiveNeighboringCellsInd>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsInd),
                OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingCarrierRssiPerAntennaComposer();
        }

        private void OnHiSiliconGuWcdmaServingActiveNeighboringCellsInd(HiSiliconGuWcdmaServingActiveNeighboringCellsInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Holds one pair of entries per used active cell, in report order.
                var receivedSignalStrengths = new List<ReceivedSignalStrength>();
                foreach (var referenceSignal in msg.ArrayReportActiveCell)
                {
                    // The raw value is divided by 8. For example, -800 becomes -100 dBm.
                    receivedSignalStrengths.Add(new ReceivedSignalStrength(referenceSignal.CellRssi/ 8d, Unit.Dbm));
                    receivedSignalStrengths.Add(ReceivedSignalStrength.InvalidValue);
                    // Unless the latest RRC state is valid and Connected, the loop stops after the
                    // first cell, so only one pair is kept.
                    if (!LatestRrcState.IsNotNullAndIsValid() || LatestRrcState.Value != RrcStateValue.Connected)
                    {
                        break;
                    }
                }

                // An empty active cell list leaves the list empty, and nothing is created.
                if (receivedSignalStrengths.Count > 0)
                {
                    Create(msg.UtcTime, receivedSignalStrengths);
                }
            }
        }
    }
}
