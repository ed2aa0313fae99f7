/*
 * Builds per-cell RSRQ diversity values for one LTE channel from each decoded
 * RohdeSchwarzLteMeasurementResult message, choosing between wideband and narrowband data. If any
 * wideband entry reports a front end, the channel's values are cleared and rebuilt. Each port 3
 * entry triggers GetEpsRsrqDiversity, which fills a 2x2 grid from that cell's port 1 and port 2
 * quality readings on Rx1 and Rx2. creationModeMap remembers for each channel whether that pass
 * stored a value. When it did, later narrowband signals for the channel are ignored. Otherwise the
 * values come from each signal's reference signal RSRQ diversity.
 */
namespace NORRIRA.Refinement.RohdeSchwarz.Scanning
{
    using Business;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Internal;
    using Decoder.Messages.RohdeSchwarz;
    using Composer = Refinement.Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Equipment.Frames.RohdeSchwarz.Lte;
    using System.Collections.Generic;
    using System.Linq;
    using Equipment.Frames.RohdeSchwarz.Shared;

    /// <summary>
    /// A composer that sets the EPS Physical RSRQ Diversity for RohdeSchwarz LTE data.
    /// </summary>
    [Composer.ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzScanning)]
    [Composer.ComposerDependency((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult)]
    public class EpsScannedRsrqDiversityComposer : Shared.EpsScannedRsrqDiversityComposer
    {
        /// <summary>
        /// Per-channel mode kept for the lifetime of this instance. True means the wideband pass
        /// stored values and the narrowband pass must leave them alone.
        /// </summary>
        Dictionary<Earfcn, bool> creationModeMap = new Dictionary<Earfcn, bool>();
        /// <summary>
        /// The method that executes when the EPS scanned RSRQ composer is activated.
        /// </summary>
        /// <returns>The task</returns>
        protected override Composer.IComposerTask OnActivate()
        {
            // Combines the base composer's task with a receive step limited to
            // RohdeSchwarzLteMeasurementResult messages, which are handled by
            // OnLteMeasurementResult.
            return Composer.ComposerTaskBuilder.Choice
            (
                base.BaseComposerTask,
                Composer.ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg => msg.IsMessage((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult), OnLteMeasurementResult)
            );
        }

        /// <summary>
        /// The method that executes when the EPS scanned RSRQ composer is created.
        /// </summary>
        /// <returns>New instance of composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // The fresh instance has an empty creationModeMap, so no channel starts in wideband
            // mode.
            return new EpsScannedRsrqDiversityComposer();
        }

        private void OnLteMeasurementResult(RohdeSchwarzLteMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);
            // An invalid channel ends the handler before any values or modes change.
            if (!earfcn.IsValid)
                return;
            
            // No entry with a front end means no wideband pass, and the stored mode for the
            // channel is kept unchanged.
            if (msg.WidebandSignals.Any(signal => signal.FrontEndMask != FrontEnds.None))
            {
                RemoveValues(earfcn);
                var hasValue = false;

                foreach (var widebandSignal in msg.WidebandSignals)
                {
                    // Port 3 entries only select the cell. Its quality readings are taken from
                    // that cell's port 1 and port 2 entries.
                    if (widebandSignal.TransmitAntennaPort == 3)
                    {
                        var diversity = GetEpsRsrqDiversity(widebandSignal.PhysicalCellIdentity, msg.WidebandSignals);

                        if (diversity.IsValid())
                        {
                            AddValue(earfcn, widebandSignal.PhysicalCellIdentity, diversity);

                            hasValue = true;
                        }
                    }
                }

                // hasValue is true only if a valid diversity was added, so a wideband pass that
                // stores nothing returns the channel to narrowband mode.
                this.UpdateCreationMode(earfcn, hasValue);
            }

            if (msg.Signals.Any())
            {
                // In wideband mode the handler stops here, which keeps RemoveValues below from
                // deleting the wideband values.
                if (ShouldCreateFromWidebandSignal(earfcn))
                    return;

                RemoveValues(earfcn);

                foreach(var s in msg.Signals)
                {
                    // Signals lacking a reference signal are skipped, and invalid diversities are
                    // not added.
                    if(s.ReferenceSignal != null)
                    {
                        var diversity = s.ReferenceSignal.EpsRsrqDiversity;
                        if (diversity.IsValid())
                            AddValue(earfcn, s.PhysicalCellIdentity, diversity);
                    }
                }
            }
        }

        /// <summary>
        /// Example for cell 7: a port 2 entry on Rx1 fills rx1[1] and a port 1 entry on Rx2 fills
        /// rx2[0], while the other two slots remain InvalidValue.
        /// </summary>
        private static EpsRsrqDiversity GetEpsRsrqDiversity(int physicalCellIdentity, IEnumerable<WidebandSignal> wideBandSignals)
        {
            // Slot 0 is transmit port 1 and slot 1 is port 2. Each starts as InvalidValue so
            // absent readings stay invalid.
            var rx1EpsRsrqValue = new List<EpsRsrq> { EpsRsrq.InvalidValue, EpsRsrq.InvalidValue };
            var rx2EpsRsrqValue = new List<EpsRsrq> { EpsRsrq.InvalidValue, EpsRsrq.InvalidValue };

            foreach (var widebandSignal in wideBandSignals)
            {
                if (widebandSignal.PhysicalCellIdentity != physicalCellIdentity)
                    continue;

                byte transmitAntennaPort = widebandSignal.TransmitAntennaPort;

                // Skipping every other port, 3 included, keeps transmitAntennaPort - 1 at 0 or 1.
                if (transmitAntennaPort != 1 && transmitAntennaPort != 2)
                    continue;

                // Only an exact Rx1 or Rx2 mask is used. Repeated entries for the same slot
                // overwrite each other in list order.
                if (widebandSignal.FrontEndMask == FrontEnds.Rx1)
                    rx1EpsRsrqValue[transmitAntennaPort - 1] = widebandSignal.ReferenceSignalReceivedQuality;
                else if (widebandSignal.FrontEndMask == FrontEnds.Rx2)
                    rx2EpsRsrqValue[transmitAntennaPort - 1] = widebandSignal.ReferenceSignalReceivedQuality;
            }

            return EpsRsrqDiversity.Create2RxBy2Tx(rx1EpsRsrqValue, rx2EpsRsrqValue);
        }

        /// <summary>
        /// determin whether the EPS RSRQ value should be created from widebandsiganl or signal
        /// </summary>
        /// <param name="earfcn">Earfcn to be processed</param>
        /// <returns>if the value need to be created from wigebandsignal return true. otherwise return false</returns>
        private bool ShouldCreateFromWidebandSignal(Earfcn earfcn)
        {
            bool useWidebandSignal;
            // A channel not yet in the map yields false, which selects the narrowband path.
            creationModeMap.TryGetValue(earfcn, out useWidebandSignal);
            return useWidebandSignal;
        }

        private void UpdateCreationMode(Earfcn earfcn, bool useWidebandSignal)
        {
            creationModeMap[earfcn] = useWidebandSignal;
        }
    }
}
