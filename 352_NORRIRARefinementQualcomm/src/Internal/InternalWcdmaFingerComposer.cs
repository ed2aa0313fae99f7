/*
 * Turns Qualcomm WCDMA finger and temporal-analysis log messages into WcdmaFinger records,
 * building on the shared base composer. OnActivate offers the base task alongside six receivers,
 * each of which filters on one message identity and routes the message to its handler. A handler
 * does nothing unless a current UARFCN is set and the message decodes. It then clears all fingers
 * and rebuilds them from the message, so each accepted message replaces the previous set. Every
 * kept finger gets its slot and in-slot position from the reported position, the latest RSSI, type
 * ASSIGNED_FINGER, and an Ec/No converted from hundredths of a dB.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using ValueType = NORRIRA.Refinement.Utility.WcdmaFingerTypeValue;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// The six dependency identities are exactly the identities that the receivers in OnActivate
    /// test for, and the producer attribute ties the composer to Qualcomm input.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommWcdmaTemporalAnalysisVersion2)]
    [ComposerDependency(MessageIdentity.QualcommNewFingerInfoTAExtended)]
    [ComposerDependency((MessageIdentity)17154)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommFingerInfoTA)]
    [ComposerDependency(MessageIdentity.Qualcomm_Finger_Information_Reporting_TA_Version_2)]
    [ComposerDependency((MessageIdentity)16406)]
    public class InternalWcdmaFingerComposer : Shared.Internal.InternalWcdmaFingerComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice puts the base task alongside the receivers, and each receiver's predicate
            // checks the exact identity that its typed handler expects.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommNewFingerInfoTAExtended>(
                    msg => msg.IsMessage(MessageIdentity.QualcommNewFingerInfoTAExtended),
                    OnQualcommNewFingerInfoTaExtended),
                ComposerTaskBuilder.Receive<QualcommFingerInfoTA>(
                    msg => msg.IsMessage(MessageIdentity.QualcommFingerInfoTA),
                    OnQualcommFingerInfoTa),
                ComposerTaskBuilder.Receive<QualcommFingerInfoTaVersion2>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_Finger_Information_Reporting_TA_Version_2),
                    OnQualcommFingerInfoTaVersion2),
                ComposerTaskBuilder.Receive<QualcommWcdmaTemporalAnalysis>(
                    msg => msg.IsMessage((MessageIdentity)16406),
                    OnQualcommWcdmaTemporalAnalysis),
                ComposerTaskBuilder.Receive<QualcommWcdmaTemporalAnalysisVersion2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaTemporalAnalysisVersion2),
                    OnQualcommWcdmaTemporalAnalysisVersion2),
                ComposerTaskBuilder.Receive<QualcommFingerTALogPacketWithHsInfo>(
                    msg => msg.IsMessage((MessageIdentity)17154),
                    OnQualcommFingerTaLogPacketWithHsInfo)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this derived class, so the default composer carries the
            // Qualcomm handlers and not only the shared base behaviour.
            return new InternalWcdmaFingerComposer();
        }

        /// <summary>
        /// Returns false for uint.MaxValue, and every caller skips the finger in that case.
        /// Otherwise it sets Slot and SlotPosition and returns true.
        /// </summary>
        private static bool UpdateFingerWithSlotAndPosition(WcdmaFinger finger, uint fingPosFromReport)
        {
            if (fingPosFromReport == uint.MaxValue)
            {
                return false;
            }

            // The position is divided by 8, incremented, and split into 2560-unit slots. For
            // example, 40952 gives (5119 + 1) / 2560 = 2.0, which is slot 2 at position 0. An
            // input of 0 gives 1 / 2560, which is slot 0 at position 1.
            var slotPos = (fingPosFromReport / 8.0 + 1) / 2560;
            var slot = Math.Floor(slotPos);
            var slotPosition = slotPos - slot;

            // Slot holds the whole slot count. SlotPosition scales the fractional part back up by
            // 2560, so it always lies in the range 0 to under 2560.
            finger.Slot = (Byte)slot;
            finger.SlotPosition = slotPosition * 2560;

            return true;
        }


        private void OnQualcommNewFingerInfoTaExtended(QualcommNewFingerInfoTAExtended msg)
        {
            // If decoding fails, the earlier fingers stay in place, because ClearAllFingers is not
            // reached.
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                // Clearing happens before the loop, so a finger skipped for an invalid position is
                // simply missing from the new set.
                ClearAllFingers();

                foreach (var figerInfo in msg.FingersArray)
                {
                    var finger = new WcdmaFinger(CurrentUarfcn, new ScramblingCode((Int16)figerInfo.PrimScCode_Idx));
                    if (!UpdateFingerWithSlotAndPosition(finger, figerInfo.FingPos))
                        continue;

                    finger.Rssi = LatestRssi;
                    finger.FingerType = ValueType.ASSIGNED_FINGER;
                    // Dividing by 100.0 forces floating-point division, so a raw value of -1250
                    // becomes -12.5 dB rather than -12.
                    finger.EcNo = new EcNo(figerInfo.ChipEnr.ChipEnr_dBx100 / 100.0, Unit.dB);
                    AddFinger(finger);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the extended packet, but reads the energy from
        /// ChipEnr.energy_dB_x100.
        /// </summary>
        private void OnQualcommFingerInfoTa(QualcommFingerInfoTA msg)
        {
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                ClearAllFingers();

                foreach (var fingerInfo in msg.FingersArray)
                {
                    var finger = new WcdmaFinger(CurrentUarfcn, new ScramblingCode((Int16)fingerInfo.PrimScCode_Idx));
                    if (!UpdateFingerWithSlotAndPosition(finger, fingerInfo.FingPos))
                        continue;

                    finger.Rssi = LatestRssi;
                    finger.FingerType = ValueType.ASSIGNED_FINGER;
                    finger.EcNo = new EcNo(fingerInfo.ChipEnr.energy_dB_x100 / 100.0, Unit.dB);
                    AddFinger(finger);
                }
            }
        }

        private void OnQualcommFingerInfoTaVersion2(QualcommFingerInfoTaVersion2 msg)
        {
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                ClearAllFingers();

                // Fingers here sit under pathneighfinger and use the version-2 finger layout, so
                // they go through HandleFinger.
                foreach (var fingerInfo in msg.pathneighfinger.FingersArray)
                {
                    HandleFinger(fingerInfo);
                }
            }
        }

        private void OnQualcommWcdmaTemporalAnalysis(QualcommWcdmaTemporalAnalysis msg)
        {
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                // This packet shares the pathneighfinger layout with the version-2 finger packet
                // and is handled the same way.
                ClearAllFingers();

                foreach (var fingerInfo in msg.pathneighfinger.FingersArray)
                {
                    HandleFinger(fingerInfo);
                }
            }
        }

        /// <summary>
        /// Builds and adds one finger. It takes the scrambling code from whichever optional block
        /// is present, and prefers SEC_SC_INCL's PrimaryScramblingCode over NO_SEC_SC's
        /// PrimScCodeIdx.
        /// </summary>
        private void HandleFinger(IeFingerInfoTAFingerVer2 finger)
        {
            ScramblingCode ps = null;
            if (finger.OptionalSEC_SC_INCL != null)
            {
                ps = new ScramblingCode((Int16)finger.OptionalSEC_SC_INCL.PrimaryScramblingCode);
            }
            else if (finger.OptionalNO_SEC_SC != null)
            {
                ps = new ScramblingCode((Int16)finger.OptionalNO_SEC_SC.PrimScCodeIdx);
            }

            // When neither optional block is present, ps is still null here and the finger is
            // created with that null code.
            var fin = new WcdmaFinger(CurrentUarfcn, ps);
            // A return is used here because the method handles a single finger, and it plays the
            // same role as continue in the loop-based handlers.
            if (!UpdateFingerWithSlotAndPosition(fin, finger.FingPos))
                return;

            fin.Rssi = LatestRssi;
            fin.FingerType = ValueType.ASSIGNED_FINGER;
            fin.EcNo = new EcNo(finger.cpichEnr.energy_dB_x100 / 100.0, Unit.dB);
            AddFinger(fin);
        }

        private void OnQualcommWcdmaTemporalAnalysisVersion2(QualcommWcdmaTemporalAnalysisVersion2 msg)
        {
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                ClearAllFingers();

                // Maps each cell index to its primary scrambling code index. A repeated CELL_IDX
                // overwrites the earlier entry, and a cell with neither optional block gets no
                // entry.
                Dictionary<Byte, UInt16> cellIdx = new Dictionary<byte, ushort>();
                foreach (var ps in msg.PerCellStructureArray)
                {
                    if (ps.OptionalScVersion1 != null)
                    {
                        cellIdx[ps.CELL_IDX] = ps.OptionalScVersion1.PrimaryScramblingCodeIndex;
                    }
                    else if (ps.OptionalScVersionLatherThanV1 != null)
                    {
                        cellIdx[ps.CELL_IDX] = ps.OptionalScVersionLatherThanV1.PrimaryScramblingCodeIndex;
                    }
                }

                foreach (var finger in msg.PerFingerStructureArray)
                {
                    // Fingers whose cell index has no mapped scrambling code are dropped.
                    if (cellIdx.ContainsKey(finger.CellIdx))
                    {
                        var fin = new WcdmaFinger(CurrentUarfcn, new ScramblingCode((Int16)cellIdx[finger.CellIdx]));
                        // The position is divided by 4.0 and truncated to uint before the shared
                        // slot computation. For example, 163808 becomes 40952, which gives slot 2
                        // at position 0.
                        if (!UpdateFingerWithSlotAndPosition(fin, (UInt32)(finger.FING_POS_Cx32 / 4.0)))
                            continue;
                        fin.Rssi = LatestRssi;
                        fin.FingerType = ValueType.ASSIGNED_FINGER;
                        fin.EcNo = new EcNo(finger.TOT_CP_ENG.CP_ENG_dBx100 / 100.0, Unit.dB);
                        AddFinger(fin);
                    }
                }
            }
        }

        private void OnQualcommFingerTaLogPacketWithHsInfo(QualcommFingerTALogPacketWithHsInfo msg)
        {
            // The HS-info packet is handled like the first two packets, and takes its energy from
            // chipEnergy.energy_dB_x100.
            if (this.CurrentUarfcn != null && msg.TryDecodeMessage())
            {
                ClearAllFingers();

                foreach (var fingerInfo in msg.FingersArray)
                {
                    var finger = new WcdmaFinger(CurrentUarfcn, new ScramblingCode((Int16)fingerInfo.PrimScCode_Idx));
                    if (!UpdateFingerWithSlotAndPosition(finger, fingerInfo.FingPos))
                        continue;

                    finger.Rssi = LatestRssi;
                    finger.FingerType = ValueType.ASSIGNED_FINGER;
                    finger.EcNo = new EcNo(fingerInfo.chipEnergy.energy_dB_x100 / 100.0, Unit.dB);
                    AddFinger(finger);
                }
            }
        }
    }
}
