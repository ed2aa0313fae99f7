/*
 * Builds per-cell RSRP diversity values for one LTE channel from each decoded
 * RohdeSchwarzLteMeasurementResult message, using one of two sources. When any wideband signal
 * reports a front end, the values are rebuilt from wideband entries. Each entry on transmit port 3
 * makes GetEpsRsrpDiversity gather that cell's port 1 and port 2 readings from the Rx1 and Rx2
 * front ends into a 2x2 value. creationModeMap records for each channel whether this pass stored
 * anything. When narrowband signals are present and the channel is not in wideband mode, the
 * values are rebuilt from each signal's reference signal diversity.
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
    using Utility;
    using RohdeSchwarz.EquipmentInformation;

    /// <summary>
    /// A composer that sets the EPS Physical RSRP Diversity for RohdeSchwarz LTE data.
    /// </summary>
    [Composer.ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzScanning)]
    [Composer.ComposerDependency((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult)]
    public class EpsScannedRsrpDiversityComposer : Shared.EpsScannedRsrpDiversityComposer
    {
        /// <summary>
        /// Per-channel flag kept across messages. It is true when the last wideband pass for that
        /// EARFCN stored at least one valid value, and this stops the narrowband pass from
        /// replacing those values.
        /// </summary>
        readonly Dictionary<Earfcn, bool> creationModeMap = new Dictionary<Earfcn, bool>();
        /// <summary>
        /// The method that executes when the EPS scanned RSRP composer task is activated.
        /// </summary>
        /// <returns>The task</returns>
        protected override Composer.IComposerTask OnActivate()
        {
            // Offers the base composer's task alongside a receive step that routes only
            // RohdeSchwarzLteMeasurementResult messages to OnLteMeasurementResult.
            return Composer.ComposerTaskBuilder.Choice
                (
                    base.BaseComposerTask,
                    Composer.ComposerTaskBuilder.Receive<RohdeSchwarzLteMeasurementResult>(msg => msg.IsMessage((MessageIdentity)InternalMessageId.RohdeSchwarzLteMeasurementResult), OnLteMeasurementResult)
                );
        }

        /// <summary>
        /// The method that executes when the EPS scanned RSRP composer is created.
        /// </summary>
        /// <returns>New instance of composer</returns>
        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with an empty creationModeMap, so every channel begins in
            // narrowband mode.
            return new EpsScannedRsrpDiversityComposer();
        }

        private void OnLteMeasurementResult(RohdeSchwarzLteMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            var earfcn = new Earfcn(msg.ChannelNumber);
            // A message for an invalid channel is dropped before any stored value or mode is
            // touched.
            if (!earfcn.IsValid)
                return;

            // Wideband processing runs only if at least one entry reports a front end. If none
            // does, the channel's stored mode stays as it was.
            if (msg.WidebandSignals.Any(signal => signal.FrontEndMask != FrontEnds.None))
            {
                RemoveValues(earfcn);
                var hasValue = false;

                foreach (var widebandSignal in msg.WidebandSignals)
                {
                    // Only entries on port 3 start a lookup. The readings themselves come from the
                    // same cell's port 1 and port 2 entries.
                    if (widebandSignal.TransmitAntennaPort == 3)
                    {
                        var diversity = GetEpsRsrpDiversity(widebandSignal.PhysicalCellIdentity, msg.WidebandSignals);

                        if (diversity.IsValid())
                        {
                            AddValue(earfcn, widebandSignal.PhysicalCellIdentity, diversity);

                            hasValue = true;
                        }
                    }
                }

                // Sets wideband mode only when at least one value was added. False lets the
                // narrowband pass below take over, in this message and in later ones.
                this.UpdateCreationMode(earfcn, hasValue);
            }

            if (msg.Signals.Any())
            {
                // Ends the handler when the channel is in wideband mode, so RemoveValues below
                // cannot wipe the values just added from wideband entries.
                if (ShouldCreateFromWidebandSignal(earfcn))
                    return;

                RemoveValues(earfcn);

                foreach (var s in msg.Signals)
                {
                    // Signals without a reference signal are skipped, and invalid diversities are
                    // not stored.
                    if (s.ReferenceSignal != null)
                    {
                        var diversity = s.ReferenceSignal.EpsRsrpDiversity;
                        if (diversity.IsValid())
                            AddValue(earfcn, s.PhysicalCellIdentity, diversity);
                    }
                }
            }
        }

        /// <summary>
        /// Example for cell 10: a port 1 entry on Rx1 fills rx1[0] and a port 2 entry on Rx2 fills
        /// rx2[1], while rx1[1] and rx2[0] stay InvalidValue.
        /// </summary>
        private static EpsRsrpDiversity GetEpsRsrpDiversity(int physicalCellIdentity, IEnumerable<WidebandSignal> wideBandSignals)
        {
            // Index 0 holds transmit port 1 and index 1 holds port 2. Both start as InvalidValue,
            // so a reading that never arrives stays invalid.
            var rx1EpsRsrpValue = new List<EpsRsrp> { EpsRsrp.InvalidValue, EpsRsrp.InvalidValue };
            var rx2EpsRsrpValue = new List<EpsRsrp> { EpsRsrp.InvalidValue, EpsRsrp.InvalidValue };

            foreach (var widebandSignal in wideBandSignals)
            {
                if (widebandSignal.PhysicalCellIdentity != physicalCellIdentity)
                    continue;

                byte transmitAntennaPort = widebandSignal.TransmitAntennaPort;

                // Other ports, including 3, are skipped, which keeps transmitAntennaPort - 1
                // within the two list slots.
                if (transmitAntennaPort != 1 && transmitAntennaPort != 2)
                    continue;

                // Masks other than exactly Rx1 or Rx2 are ignored. A later entry for the same slot
                // overwrites an earlier one.
                if (widebandSignal.FrontEndMask == FrontEnds.Rx1)
                    rx1EpsRsrpValue[transmitAntennaPort - 1] = widebandSignal.ReferenceSignalReceivedPower;
                else if (widebandSignal.FrontEndMask == FrontEnds.Rx2)
                    rx2EpsRsrpValue[transmitAntennaPort - 1] = widebandSignal.ReferenceSignalReceivedPower;
            }

            return EpsRsrpDiversity.Create2RxBy2Tx(rx1EpsRsrpValue, rx2EpsRsrpValue);
        }

        /// <summary>
        /// determine whether the EPS RSRP value should be created from widebandsiganl or signal.
        /// </summary>
        /// <param name="earfcn">Earfcn to be processed</param>
        /// <returns>if the value need to be created from wigebandsignal return true. otherwise return false</returns>
        private bool ShouldCreateFromWidebandSignal(Earfcn earfcn)
        {
            bool useWidebandSignal;
            // A channel missing from the map leaves useWidebandSignal false, so that channel uses
            // the narrowband path.
            creationModeMap.TryGetValue(earfcn, out useWidebandSignal);
            return useWidebandSignal;
        }

        private void UpdateCreationMode(Earfcn earfcn, bool useWidebandSignal)
        {
            creationModeMap[earfcn] = useWidebandSignal;
        }
    }
}
