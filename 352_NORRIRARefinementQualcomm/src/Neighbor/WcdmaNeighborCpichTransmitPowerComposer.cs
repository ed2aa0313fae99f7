/*
 * Gives an invalid CPICH transmit power to WCDMA neighbor cells that Qualcomm search log packets
 * report but that are missing from the latest neighbor list. OnActivate adds receivers to the base
 * class's task for compressed-mode inter-frequency searches, extended list searches, PN packets,
 * PN search edition 2 packets and five list-search versions. The five list-search versions all go
 * through one handler, which takes their shared contents. Every handler reads the base class's
 * latest neighbor list, takes the UARFCN of its first entry, and pairs it with each scramblingcode
 * the packet reports as a monitored or detected neighbor. Pairs that match no list entry are
 * written into the base class's transmit power map with InvalidTransmitPower, and
 * UpdateOnFinalCompose is set so the final compose publishes the change.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Qualcomm.Neighbor
{
    /// <summary>
    /// Declares the message identities this composer depends on and the producer identity it runs
    /// under. The Qualcomm-specific handlers below extend the shared WCDMA neighbor CPICH transmit
    /// power composer and read and write that composer's state.
    /// </summary>
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommListSearchVersion3)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommNewListSearchExtended)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommListSearchVersion5)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.NorriraInvestigationQualcomm)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommSrchLogPnClassic)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommListSearchVersion2)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommListSearchVersion2B)]
    [ComposerDependency(IdentityRepository.MessageIdentity.QualcommListSearchVersion2C)]
    public sealed class WcdmaNeighborCpichTransmitPowerComposer : Shared.Neighbor.WcdmaNeighborCpichTransmitPowerComposer
    {
        #region Private Constant Fields

        /// <summary>
        /// Monitored neighbor indicator.
        /// </summary>
        private const int MonitoredNeighbor = 1;

        /// <summary>
        /// Detected neighbor indicator.
        /// </summary>
        private const int DetectedNeighbor = 2;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Builds the active task as a choice between the base composer task and one receiver per
        /// packet family. Each receiver pairs an identity predicate with its handler. The
        /// list-search receiver matches plain DecodedMessage items through IsListSearchMessage, so
        /// five versions share one entry.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommWcdmaCompressedModeInterFrequencyListSearch>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch),
                    OnQualcommWcdmaCompressedModeInterFrequencyListSearch),
                ComposerTaskBuilder.Receive<QualcommNewListSearchExtended>(
                    (msg) => msg.IsMessage(MessageIdentity.MobileWcdmaLogrecord16760),
                    OnQualcommNewListSearchExtended),
                ComposerTaskBuilder.Receive<QualcommPnPacket>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommPnPacket),
                    OnQualcommPnPacket),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                    (msg) => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2),
                    OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<DecodedMessage>(
                    IsListSearchMessage,
                    OnListSearchMessage)
                );
        }

        /// <summary>
        /// Creates a new, separate instance of this Qualcomm composer rather than of the shared
        /// base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborCpichTransmitPowerComposer();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Predicate for the generic list-search receiver: true only for the five list-search
        /// versions that OnListSearchMessage dispatches, false for any other identity.
        /// </summary>
        static bool IsListSearchMessage(IIdentifiable item)
        {
            return item.IsMessage(MessageIdentity.QualcommListSearchVersion2)
                || item.IsMessage(MessageIdentity.QualcommListSearchVersion2B)
                || item.IsMessage(MessageIdentity.QualcommListSearchVersion2C)
                || item.IsMessage(MessageIdentity.QualcommListSearchVersion3)
                || item.IsMessage(MessageIdentity.QualcommListSearchVersion5);
        }

        private void OnListSearchMessage(DecodedMessage msg)
        {
            // Nothing is read unless decoding succeeds, because the contents cast out below come
            // from the decoded message.
            if (!msg.TryDecodeMessage()) return;

            // Casts the message to the concrete type for its identity and passes its contents on.
            // All five versions expose contents that OnQualcommListSearch accepts, and an identity
            // outside these cases is ignored.
            switch (msg.Identity)
            {
                case MessageIdentity.QualcommListSearchVersion2:
                    OnQualcommListSearch(((QualcommListSearchVersion2)msg).contents);
                    break;
                case MessageIdentity.QualcommListSearchVersion2B:
                    OnQualcommListSearch(((QualcommListSearchVersion2B)msg).contents);
                    break;
                case MessageIdentity.QualcommListSearchVersion3:
                    OnQualcommListSearch(((QualcommListSearchVersion3)msg).contents);
                    break;
                case MessageIdentity.QualcommListSearchVersion2C:
                    OnQualcommListSearch(((QualcommListSearchVersion2C)msg).contents);
                    break;
                case MessageIdentity.QualcommListSearchVersion5:
                    OnQualcommListSearch(((QualcommListSearchVersion5)msg).contents);
                    break;
            }
        }

        private void OnQualcommWcdmaCompressedModeInterFrequencyListSearch(QualcommWcdmaCompressedModeInterFrequencyListSearch msg)
        {
            // Proceeds only when the packet decodes, the latest neighbor list exists and is in
            // context, and both the task array and the neighbor list are non-empty. This keeps the
            // Value[0] read below from running on an empty list.
            if (msg.TryDecodeMessage() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode) &&
                msg.AllTask.TaskArray.Count > 0 &&
                LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0)
            {
                // Every reported scrambling code is paired with the UARFCN of the first neighbor
                // list entry.
                var uarfcn =
                    (LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn);

                // If the first entry has no UARFCN, nothing is written for this packet.
                if (uarfcn != null)
                {
                    foreach (var task in msg.AllTask.TaskArray)
                    {
                        // This packet carries a raw cell set number, compared with the
                        // MonitoredNeighbor (1) and DetectedNeighbor (2) constants; other cell
                        // sets are skipped.
                        if ((task.CellSet == MonitoredNeighbor) || (task.CellSet == DetectedNeighbor))
                        {
                            // Set for every monitored or detected task, even when the pair built
                            // below is already listed and nothing is written.
                            UpdateOnFinalCompose = true;

                            var sc = new ScramblingCode((short)task.ScCodeIdx, true);
                            var uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                            // Matching compares the Int16 values of scrambling code and UARFCN,
                            // not object identity. Example: the list holds (10700, 100) and
                            // (10700, 200). A task with code 300 yields (10700, 300), finds no
                            // match and is stored with InvalidTransmitPower, while code 100
                            // matches and leaves the map untouched.
                            if (LatestWcdmaNeighborUarfcnScramblingCode.Value
                                .FirstOrDefault(c => (c.UarfcnScramblingCode.ScramblingCode.ToInt16() == uarfcnSc.ScramblingCode.ToInt16()) &&
                                    (c.UarfcnScramblingCode.Uarfcn.ToInt16() == uarfcnSc.Uarfcn.ToInt16())) == null)
                            {
                                // Records the unlisted neighbor as seen but with no valid transmit
                                // power.
                                LatestScramblingCodeTxPower[uarfcnSc] =
                                    InvalidTransmitPower;
                            }
                        }
                    }
                }
            }
        }

        private void OnQualcommNewListSearchExtended(QualcommNewListSearchExtended msg)
        {
            // Same gate as the compressed-mode handler, with two differences. The task array may
            // be empty, in which case the loop does nothing. A null first-entry UARFCN is rejected
            // here rather than after the gate.
            if (msg.TryDecodeMessage() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode) &&
                ((LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0) &&
                    (LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn != null)))
            {
                var uarfcn =
                    (LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn);

                for (int i = 0; i < msg.AllTask.TaskArray.Count; i++)
                {
                    // The cell type comes from the task's combined scrambling code and cell set
                    // field through QualcommUtility.GetCellType, not from the local constants.
                    var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(msg.AllTask.TaskArray[i].ScWithCellSet, null, false);

                    if ((cellType == UtranCellType.MonitoredNeighbor) ||
                        (cellType == UtranCellType.DetectedNeighbor))
                    {
                        UpdateOnFinalCompose = true;

                        // The scrambling code is read from the same field that supplied the cell
                        // type and narrowed to short.
                        var sc = new ScramblingCode(
                            (short)msg.AllTask.TaskArray[i].ScWithCellSet.scramblingCode,
                            true);

                        var uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                        if (LatestWcdmaNeighborUarfcnScramblingCode.Value
                                .FirstOrDefault(c => (c.UarfcnScramblingCode.ScramblingCode.ToInt16() == uarfcnSc.ScramblingCode.ToInt16()) &&
                                    (c.UarfcnScramblingCode.Uarfcn.ToInt16() == uarfcnSc.Uarfcn.ToInt16())) == null)
                        {
                            // Only pairs absent from the neighbor list get InvalidTransmitPower;
                            // listed pairs keep whatever the base class holds.
                            LatestScramblingCodeTxPower[uarfcnSc] =
                                InvalidTransmitPower;
                        }
                    }
                }
            }
        }

        private void OnQualcommPnPacket(QualcommPnPacket msg)
        {
            // Requires a decoded packet and a neighbor list in context, then a passing Validate,
            // before any task is read.
            if (msg.TryDecodeMessage() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
            {
                if (msg.Validate())
                {
                    // An empty neighbor list yields a null UARFCN, which the next check turns into
                    // a no-op.
                    var uarfcn =
                        (LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0) ?
                        LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn :
                        null;

                    if (uarfcn != null)
                    {
                        // Each task's PN set type is mapped by GetPnCellType, and only monitored
                        // and detected neighbors go on.
                        for (int i = 0; i < msg.AllTask.TaskArrays.TaskArray.Count; i++)
                        {
                            var cellType =
                                NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(msg.AllTask.TaskArrays.ITaskArray[i].SetType, null, false);

                            if ((cellType == UtranCellType.MonitoredNeighbor) ||
                                (cellType == UtranCellType.DetectedNeighbor))
                            {
                                UpdateOnFinalCompose = true;

                                // The SCR_CODE field is narrowed to short to build the scrambling
                                // code.
                                var sc = new ScramblingCode(
                                    (short)msg.AllTask.TaskArrays.ITaskArray[i].SCR_CODE,
                                    true);

                                var uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                                if (
                                    LatestWcdmaNeighborUarfcnScramblingCode.Value
                                     .FirstOrDefault(c =>
                                                     (c.UarfcnScramblingCode.ScramblingCode.ToInt16() ==
                                                      uarfcnSc.ScramblingCode.ToInt16()) &&
                                                     (c.UarfcnScramblingCode.Uarfcn.ToInt16() ==
                                                      uarfcnSc.Uarfcn.ToInt16())) == null)
                                {
                                    LatestScramblingCodeTxPower[uarfcnSc] =
                                        InvalidTransmitPower;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            // Decoding, context and Validate are checked in one condition; the first-entry UARFCN
            // is then taken as in the PN packet handler.
            if (msg.TryDecodeMessage() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode) &&
                msg.Validate())
            {
                var uarfcn =
                    (LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0) ?
                    LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn :
                    null;

                if (uarfcn != null)
                {
                    // Tasks come from the SRCHLOG_INPUT_TASK_INFO list, with one set type and one
                    // scrambling code per entry.
                    for (int i = 0; i < msg.tasks.SRCHLOG_INPUT_TASK_INFO.Count; i++)
                    {
                        var cellType =
                            NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetPnCellType(msg.tasks.SRCHLOG_INPUT_TASK_INFO[i].SetType, null, false);

                        if ((cellType == UtranCellType.MonitoredNeighbor) ||
                            (cellType == UtranCellType.DetectedNeighbor))
                        {
                            UpdateOnFinalCompose = true;

                            var sc = new ScramblingCode(
                                (short)msg.tasks.SRCHLOG_INPUT_TASK_INFO[i].SCR_CODE,
                                true);

                            var uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                            if (LatestWcdmaNeighborUarfcnScramblingCode.Value
                                    .FirstOrDefault(c => (c.UarfcnScramblingCode.ScramblingCode.ToInt16() == uarfcnSc.ScramblingCode.ToInt16()) &&
                                        (c.UarfcnScramblingCode.Uarfcn.ToInt16() == uarfcnSc.Uarfcn.ToInt16())) == null)
                            {
                                LatestScramblingCodeTxPower[uarfcnSc] =
                                    InvalidTransmitPower;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared handler for every list-search version. The contents are validated here because
        /// OnListSearchMessage only decodes them.
        /// </summary>
        private void OnQualcommListSearch(IeQualcommListSearchContents contents)
        {
            if (contents.AllTask.Validate() &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborUarfcnScramblingCode))
            {
                var uarfcn = (LatestWcdmaNeighborUarfcnScramblingCode.Value.Count > 0) ?
                    LatestWcdmaNeighborUarfcnScramblingCode.Value[0].UarfcnScramblingCode.Uarfcn : null;

                if (uarfcn != null)
                {
                    // Stops at the shorter of FinishedTaskArray and TaskArray, so only indices
                    // present in both are read. Example: 5 finished entries and 3 tasks give
                    // indices 0 to 2.
                    for (int i = 0; i < contents.AllTask.FinishedTaskArray.Count && i < contents.AllTask.TaskArray.Count; i++)
                    {
                        // Tasks without the optional cell set and frequency type field are kept; a
                        // task that has the field passes only when its FreqType is not 1.
                        if ((contents.AllTask.TaskArray[i].ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE == null) ||
                            (contents.AllTask.TaskArray[i].ScWithCellSet.OptionalCELL_SET_AND_FREQ_TYPE.FreqType != 1))
                        {
                            var cellType = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetCellType(contents.AllTask.TaskArray[i].ScWithCellSet, null, false);

                            if ((cellType == UtranCellType.MonitoredNeighbor) ||
                                (cellType == UtranCellType.DetectedNeighbor))
                            {
                                UpdateOnFinalCompose = true;

                                // The scrambling code comes from the same ScWithCellSet field that
                                // GetCellType classified.
                                var sc = new ScramblingCode((short)contents.AllTask.TaskArray[i].ScWithCellSet.scramblingCode, true);
                                var uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                                if (LatestWcdmaNeighborUarfcnScramblingCode.Value
                                        .FirstOrDefault(c => (c.UarfcnScramblingCode.ScramblingCode.ToInt16() == uarfcnSc.ScramblingCode.ToInt16()) &&
                                            (c.UarfcnScramblingCode.Uarfcn.ToInt16() == uarfcnSc.Uarfcn.ToInt16())) == null)
                                {
                                    // Same rule as the other handlers: only pairs missing from the
                                    // neighbor list get InvalidTransmitPower.
                                    LatestScramblingCodeTxPower[uarfcnSc] =
                                        InvalidTransmitPower;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
