/*
 * Turns several Qualcomm WCDMA power-control log packets and a direct SIR report into SIR values.
 * Each value is emitted through the base composer's Create or CreateOutOfContext, stamped with the
 * packet's UTC time. Power-control packets are scanned from their last sample backwards, and the
 * first sample with an accepted slot format and positive divisor fields decides the single result;
 * if none qualifies, an out-of-context value is emitted. Nothing is emitted when decoding fails or
 * the latest in-context RRC state is Idle. Once a packet with identity 16400 arrives, sync-log
 * packets are ignored for the rest of this instance's life.
 */
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The five message dependencies declared here are the same identities that the receive filters
    /// in OnActivate test.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommWcdmaNewUplinkDownlinkPowerControl)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraSirLog)]
    [ComposerDependency(MessageIdentity.QualcommUplinkDownlinkPowerControlExtended)]
    [ComposerDependency((MessageIdentity)16400)]
    [ComposerDependency(MessageIdentity.QualcommL1PowerControlSyncLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommNorriraSirLogReport)]
    public class WcdmaSirComposer : Shared.WcdmaSirComposer
    {
        /// <summary>
        /// Entries are matched on Item1 against the sample's slot format, and Item2 * Item3^2
        /// scales the ratio's denominator. When no entry matches, the handlers use (16, 4, 16)
        /// instead, so the factor becomes 4 * 16^2 = 1024.
        /// </summary>
        private readonly Tuple<int, int, int>[] listOfSfAndNpilot = UtilityModule.ArrayModule.create(
            new Tuple<int, int, int>(256, 10, 256),
            new Tuple<int, int, int>(256, 10, 7),
            new Tuple<int, int, int>(256, 10, 256)
        );

        /// <summary>
        /// Starts true and is only ever cleared, by OnQualcommL1PowerCtrlWithCompressedModePacket;
        /// nothing in this class sets it back.
        /// </summary>
        private bool useOnQualcommL1PowerControlSyncLogPacketMessage = true;

        protected override IComposerTask OnActivate()
        {
            // Keeps the base task as one alternative and adds a receive per dependency, each
            // filtered on its message identity and routed to the matching handler.
            return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder
                        .Receive<QualcommNewUplinkDownlinkPowerControl>
                            (msg => msg.IsMessage(MessageIdentity.QualcommWcdmaNewUplinkDownlinkPowerControl),
                            OnQualcommNewUplinkDownlinkPowerControl),
                    ComposerTaskBuilder
                        .Receive<QualcommUplinkDownlinkPowerControlExtended>
                            (msg => msg.IsMessage(MessageIdentity.QualcommUplinkDownlinkPowerControlExtended),
                            OnQualcommUplinkDownlinkPowerControlExtended),
                    ComposerTaskBuilder
                        .Receive<QualcommL1PowerCtrlWithCompressedModePacket>
                            (msg => msg.IsMessage((MessageIdentity)16400),
                            OnQualcommL1PowerCtrlWithCompressedModePacket),
                    ComposerTaskBuilder.Receive<QualcommL1PowerControlSyncLogPacket>(
                        msg => msg.IsMessage(MessageIdentity.QualcommL1PowerControlSyncLogPacket),
                        OnQualcommL1PowerControlSyncLogPacket),
                    ComposerTaskBuilder
                        .Receive<QualcommNorriraSirLogReport>(
                            msg => msg.IsMessage(MessageIdentity.QualcommNorriraSirLogReport),
                            OnQualcommNorriraSirLogReport));
        }

        /// <summary>
        /// A fresh instance starts with the sync-log flag set back to true.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault() { return new WcdmaSirComposer(); }

        private void OnQualcommNewUplinkDownlinkPowerControl(QualcommNewUplinkDownlinkPowerControl msg)
        {
            // When decoding fails or RRC is Idle, the packet produces no output at all, not even
            // an out-of-context value.
            if (msg.TryDecodeMessage() && !RrcStateIsIdle())
            {
                // Scanning from the highest index means the last qualifying sample in the packet
                // wins.
                for (var i = msg.Samples.NumSample - 1; i >= 0; --i)
                {
                    var slotFmt = msg.Samples.Sample_Array[i].SlotFmt;
                    // Only slot formats 0 to 16 are accepted; any other sample is skipped.
                    if (msg.Samples.Sample_Array[i].SlotFmt < 17 &&
                        msg.Samples.Sample_Array[i].SlotFmt >= 0)
                    {
                        // Both divisor fields must be positive, which rules out division by zero;
                        // otherwise the scan moves on to an earlier sample.
                        if (msg.Samples.Sample_Array[i].Reserved3 > 0 && msg.Samples.Sample_Array[i].Reserved1 > 0)
                        {
                            var slotFormat = listOfSfAndNpilot.FirstOrDefault(
                                     sf => sf.Item1 == slotFmt
                                 )
                                 ?? new Tuple<int, int, int>(16, 4, 16);

                            // Example with the fallback tuple: Reserved4 = 2, Reserved2 = 3,
                            // Reserved3 = 1, Reserved1 = 6 gives 4*2*3 / (1024*6) = 24/6144 =
                            // 0.00390625.
                            var ISCP =
                                4.0 * msg.Samples.Sample_Array[i].Reserved4 * msg.Samples.Sample_Array[i].Reserved2
                                    /
                                (slotFormat.Item2 * Math.Pow(slotFormat.Item3, 2) *
                                    (msg.Samples.Sample_Array[i].Reserved3 * msg.Samples.Sample_Array[i].Reserved1));
                            // A ratio of zero or below, for example when Reserved4 is 0, is
                            // reported out of context instead of being converted, and earlier
                            // samples are not tried.
                            if (ISCP <= 0)
                            {
                                CreateOutOfContext(msg.UtcTime);
                                return;
                            }
                            Create(msg.UtcTime, DecibelConverter.ConvertToDecibel(ISCP));
                            return;
                        }
                    }
                }
                // Reached only when no sample passed both checks, including when NumSample is 0.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Follows the same steps as the new uplink/downlink handler, with FieldA–FieldD in the
        /// positions of Reserved1–Reserved4.
        /// </summary>
        private void OnQualcommUplinkDownlinkPowerControlExtended(QualcommUplinkDownlinkPowerControlExtended msg)
        {
            if (msg.TryDecodeMessage() && !RrcStateIsIdle())
            {
                for (var i = msg.Samples.NumSample - 1; i >= 0; --i)
                {
                    var slotFmt = msg.Samples.Sample_Array[i].SlotFmt;
                    if (msg.Samples.Sample_Array[i].SlotFmt < 17 &&
                        msg.Samples.Sample_Array[i].SlotFmt >= 0)
                    {
                        var fieldA = msg.Samples.Sample_Array[i].FieldA;
                        var fieldB = msg.Samples.Sample_Array[i].FieldB;
                        var fieldC = msg.Samples.Sample_Array[i].FieldC;
                        var fieldD = msg.Samples.Sample_Array[i].FieldD;
                        if (fieldC > 0 && fieldA > 0)
                        {
                            var slotFormat = listOfSfAndNpilot.FirstOrDefault(
                                     sf => sf.Item1 == slotFmt
                                 )
                                 ?? new Tuple<int, int, int>(16, 4, 16);
                            // Example: FieldD = 8, FieldB = 4, FieldC = 2, FieldA = 1 with the
                            // fallback tuple gives 128 / (1024*2) = 0.0625.
                            var Ec_Io =
                                4.0 * fieldD * fieldB
                                    /
                                (slotFormat.Item2 * Math.Pow(slotFormat.Item3, 2) *
                                    (fieldC * fieldA));
                            if (Ec_Io <= 0)
                            {
                                CreateOutOfContext(msg.UtcTime);
                                return;
                            }
                            Create(msg.UtcTime, DecibelConverter.ConvertToDecibel(Ec_Io));
                            return;
                        }
                    }
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommL1PowerCtrlWithCompressedModePacket(QualcommL1PowerCtrlWithCompressedModePacket msg)
        {
            // The flag is cleared before decoding, so even a packet that fails to decode turns off
            // sync-log handling.
            useOnQualcommL1PowerControlSyncLogPacketMessage = false;

            if (msg.TryDecodeMessage() && !RrcStateIsIdle())
            {
                for (var i = msg.NumSample - 1; i >= 0; --i)
                {
                    var slotFmt = msg.Sample_Array[i].SlotFmt;
                    if (msg.Sample_Array[i].SlotFmt < 17 && msg.Sample_Array[i].SlotFmt >= 0)
                    {
                        var fieldA = msg.Sample_Array[i].FieldA;
                        var fieldB = msg.Sample_Array[i].FieldB;
                        var fieldC = msg.Sample_Array[i].FieldC;
                        var fieldD = msg.Sample_Array[i].FieldD;
                        if (fieldC > 0 && fieldA > 0)
                        {
                            var slotFormat = listOfSfAndNpilot.FirstOrDefault(
                                     sf => sf.Item1 == slotFmt
                                 )
                                 ?? new Tuple<int, int, int>(16, 4, 16);
                            // Without the inner parentheses, the product is still the same four
                            // factors as in the other handlers.
                            var Ec_Io =
                                4.0 * fieldD * fieldB
                                    /
                                (slotFormat.Item2 * Math.Pow(slotFormat.Item3, 2) *
                                    fieldC * fieldA);
                            if (Ec_Io <= 0)
                            {
                                CreateOutOfContext(msg.UtcTime);
                                return;
                            }
                            Create(msg.UtcTime, DecibelConverter.ConvertToDecibel(Ec_Io));
                            return;
                        }
                    }
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommL1PowerControlSyncLogPacket(QualcommL1PowerControlSyncLogPacket msg)
        {
            // All three conditions must hold; a cleared flag drops the packet silently, with no
            // out-of-context output.
            if (msg.TryDecodeMessage() && useOnQualcommL1PowerControlSyncLogPacketMessage && !RrcStateIsIdle())
            {
                for (var i = msg.NumSample - 1; i >= 0; --i)
                {
                    var slotFmt = msg.Sample_Array[i].FdpchActiveSlots;
                    // Only an upper bound is checked here, so negative slot counts also pass.
                    if (msg.Sample_Array[i].FdpchActiveSlots < 17)
                    {
                        var fieldC = msg.Sample_Array[i].WtNtIo;
                        var fieldD = msg.Sample_Array[i].WtTrafficAmp;
                        if (fieldC > 0)
                        {
                            var slotFormat = listOfSfAndNpilot.FirstOrDefault(
                                     sf => sf.Item1 == slotFmt
                                 )
                                 ?? new Tuple<int, int, int>(16, 4, 16);

                            // Compared with the other handlers, 1.0 replaces the second amplitude
                            // field and 2 * WtNtIo replaces the product of two fields. Example:
                            // WtTrafficAmp = 512, WtNtIo = 4 gives 2048 / (1024*8) = 0.25.
                            var Ec_Io =
                                4.0 * fieldD * 1.0
                                    /
                                (slotFormat.Item2 * Math.Pow(slotFormat.Item3, 2) *
                                    (2 * fieldC));
                            // A zero or negative amplitude leads to an out-of-context value;
                            // either way the scan stops after the first sample with positive
                            // WtNtIo.
                            if (Ec_Io > 0)
                            {
                                Create(msg.UtcTime, DecibelConverter.ConvertToDecibel(Ec_Io));
                            }
                            else
                            {
                                CreateOutOfContext(msg.UtcTime);
                            }
                            return;
                        }
                    }
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommNorriraSirLogReport(QualcommNorriraSirLogReport msg)
        {
            if (msg.TryDecodeMessage() && !RrcStateIsIdle())
            {
                // The report carries SIR scaled by 100, so 1250 becomes 12.5. This path never
                // emits an out-of-context value.
                Create(msg.UtcTime, msg.SIR_x100 / 100.0);
            }
        }

        private bool RrcStateIsIdle()
        {
            // A null or out-of-context RRC state counts as not Idle, so packets are still
            // processed before any RRC state is known.
            if (LatestRrcState.IsNotNullAndInContext())
            {
                return LatestRrcState.Value == Business.RrcStateValue.Idle;
            }

            return false;
        }
    }
}
