/*
 * Tracks when extension system information blocks are scheduled within a 2048-position SFN' cycle,
 * so that a broadcast block marked only as an extension type can be given its real SIB type.
 * UpdateFromMessage takes decoded MIB, SB1 and SB2 messages and walks their nested non-critical
 * extension blocks. For each recognised extension SIB it rebuilds a 2048-entry flag list of the
 * positions that SIB occupies. GetSibTypeFromBchBlock passes ordinary types straight through and
 * resolves extension types by looking up the frame position in those lists. Reset empties the
 * lists but keeps the set of extension types ever seen, which drives a single-type fallback.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared.Sib
{
    internal class SibSchedulingTable
    {
        /// <summary>
        /// Number of SFN' positions per cycle; FindFirstScheduledBlock ignores any sfnPrime at or
        /// above it and any list of another length.
        /// </summary>
        private const ushort MaxSfnPrimeDiv2 = 2048;

        /// <summary>
        /// Time of the last successfully decoded scheduling message; it is used only in trace
        /// output and stays unchanged when a decode fails.
        /// </summary>
        private UtcTime currentInputTime;
        /// <summary>
        /// Per extension SIB type, one flag per SFN' position saying whether a segment of that SIB
        /// is sent there; a later message for the same type replaces its list.
        /// </summary>
        private readonly Dictionary<ManualRrcSibType, List<bool>> sibDataTable;
        /// <summary>
        /// Every extension type that has ever been scheduled; Reset does not clear it, so it
        /// outlives the scheduling lists.
        /// </summary>
        private readonly HashSet<ManualRrcSibType> extensionSibTypesEverScheduled;

        public SibSchedulingTable()
        {
            sibDataTable = new Dictionary<ManualRrcSibType, List<bool>>();
            extensionSibTypesEverScheduled = new HashSet<ManualRrcSibType>();
        }

        /// <summary>
        /// Clears the scheduling lists only, so after a reset FindFirstScheduledBlock can fall back
        /// to the single type in extensionSibTypesEverScheduled until new scheduling arrives.
        /// </summary>
        internal void Reset()
        {
            sibDataTable.Clear();
        }

        /// <summary>
        /// Dispatches on the message identity to the typed overload; each cast throws if the object
        /// is not of the type its identity names.
        /// </summary>
        internal void UpdateFromMessage(DecodedMessage decodedMessage)
        {
            switch (decodedMessage.Identity)
            {
                case MessageIdentity.RrcMasterInformationBlock:
                    UpdateFromMessage((RrcMasterInformationBlock)decodedMessage);
                    break;

                case MessageIdentity.RrcSystemInformationBlockSB1:
                    UpdateFromMessage((RrcSystemInformationBlockSchedulingBlock1)decodedMessage);
                    break;

                case MessageIdentity.RrcSystemInformationBlockSB2:
                    UpdateFromMessage((RrcSystemInformationBlockSchedulingBlock2)decodedMessage);
                    break;

                default:
                    // Not interested in any other message types
                    break;
            }
        }

        /// <summary>
        /// An extension-type block carries no type of its own, so it is resolved from the extension
        /// SIB scheduled at sfnPrime, giving NotSupported if none is found.
        /// </summary>
        internal ManualRrcSibType GetSibTypeFromBchBlock(ushort sfnPrime, SIB_Type sibType)
        {
            if (sibType != SIB_Type.extensionType)
            {
                // Ordinary blocks map straight across
                return (ManualRrcSibType)sibType;
            }

            // Consult the extension scheduling for this frame only
            return FindFirstScheduledBlock(sfnPrime);
        }

        /// <summary>
        /// Reads the first list type under v690 then v6b0, and the second list type under v860
        /// within v6b0; each level is optional and a missing one ends the walk.
        /// </summary>
        private void UpdateFromMessage(RrcMasterInformationBlock msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            currentInputTime = msg.UtcTime;

            IeMasterInformationBlock.Tagv690NonCriticalExtensions v690block = msg.contents.Optionalv690NonCriticalExtensions;
            if (v690block != null)
            {
                IeMasterInformationBlock.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions v6b0block = v690block.Optionalv6b0NonCriticalExtensions;
                if (v6b0block != null)
                {
                    // Read before the v860 list, so if both lists name the same type, the v860
                    // scheduling replaces this one.
                    ExtractFromSibList(v6b0block.masterInformationBlock_v6b0ext.OptionalextSIBTypeInfoSchedulingInfo_List);

                    IeMasterInformationBlock.Tagv690NonCriticalExtensions.Tagv6b0NonCriticalExtensions.Tagv860NonCriticalExtensions v860block = v6b0block.Optionalv860NonCriticalExtensions;
                    if (v860block != null)
                    {
                        ExtractFromSibList(v860block.masterInformationBlock_v860ext.OptionalextSIBTypeInfoSchedulingInfo_List);
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the MIB overload without the v690 level: the v6b0 list is read whenever its
        /// container is present, then the v860 list, which wins for a type named in both.
        /// </summary>
        private void UpdateFromMessage(RrcSystemInformationBlockSchedulingBlock1 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            currentInputTime = msg.UtcTime;

            IeSysInfoTypeSB1 sib = msg.contents;
            if (sib.Optionalv6b0NonCriticalExtensions != null)
            {
                IeSysInfoTypeSB1_v6b0ext v6b0block = sib.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB1_v6b0ext;
                ExtractFromSibList(v6b0block.OptionalextSIBTypeInfoSchedulingInfo_List);

                IeSysInfoTypeSB1.Tagv6b0NonCriticalExtensions.Tagv860NonCriticalExtensions v860block = sib.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions;
                if (v860block != null)
                {
                    ExtractFromSibList(v860block.sysInfoTypeSB1_v860ext.OptionalextSIBTypeInfoSchedulingInfo_List);
                }
            }
        }

        /// <summary>
        /// Identical to the SB1 overload, for the SB2 message types.
        /// </summary>
        private void UpdateFromMessage(RrcSystemInformationBlockSchedulingBlock2 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            currentInputTime = msg.UtcTime;

            IeSysInfoTypeSB2 sib = msg.contents;
            if (sib.Optionalv6b0NonCriticalExtensions != null)
            {
                IeSysInfoTypeSB2_v6b0ext v6b0block = sib.Optionalv6b0NonCriticalExtensions.sysInfoTypeSB2_v6b0ext;
                ExtractFromSibList(v6b0block.OptionalextSIBTypeInfoSchedulingInfo_List);

                IeSysInfoTypeSB2.Tagv6b0NonCriticalExtensions.Tagv860NonCriticalExtensions v860block = sib.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions;
                if (v860block != null)
                {
                    ExtractFromSibList(v860block.sysInfoTypeSB2_v860ext.OptionalextSIBTypeInfoSchedulingInfo_List);
                }
            }
        }

        /// <summary>
        /// Handles the first list type. Unrecognised entries are skipped; for each recognised one,
        /// a fresh scheduling list is stored over any earlier list for that type. A null list
        /// changes nothing.
        /// </summary>
        private void ExtractFromSibList(IeExtSIBTypeInfoSchedulingInfo_List sibList)
        {
            if (sibList == null)
            {
                return;
            }

            foreach (IeExtSIBTypeInfoSchedulingInfo extSchInfo in sibList._sequence_1)
            {
                ManualRrcSibType extensionSibType = ExtractSibType(extSchInfo.extensionSIB_Type);
                if (extensionSibType != ManualRrcSibType.NotSupported)
                {
                    sibDataTable[extensionSibType] = InitializeNewSibSchedulingList(extSchInfo.schedulingInfo);
                    extensionSibTypesEverScheduled.Add(extensionSibType);
                }
            }
        }

        /// <summary>
        /// Same as the other overload, for the second list type, whose entries carry the second SIB
        /// type IE.
        /// </summary>
        private void ExtractFromSibList(IeExtSIBTypeInfoSchedulingInfo_List2 sibList)
        {
            if (sibList == null)
            {
                return;
            }

            foreach (IeExtSIBTypeInfoSchedulingInfo2 extSchInfo in sibList._sequence_1)
            {
                ManualRrcSibType extensionSibType = ExtractSibType(extSchInfo.extensionSIB_Type2);
                if (extensionSibType != ManualRrcSibType.NotSupported)
                {
                    sibDataTable[extensionSibType] = InitializeNewSibSchedulingList(extSchInfo.schedulingInfo);
                    extensionSibTypesEverScheduled.Add(extensionSibType);
                }
            }
        }

        /// <summary>
        /// Returns the first table entry whose list flags sfnPrime. Dictionary enumeration order is
        /// not specified, so if two types share a position the choice between them is not fixed. A
        /// non-empty table with no match and any sfnPrime of 2048 or more both give NotSupported;
        /// only an empty table allows the fallback.
        /// </summary>
        private ManualRrcSibType FindFirstScheduledBlock(ushort sfnPrime)
        {
            if (sfnPrime < MaxSfnPrimeDiv2)
            {
                if (sibDataTable.Any())
                {
                    foreach (var pair in sibDataTable)
                    {
                        List<bool> sibData = pair.Value;
                        if (sibData.Count == MaxSfnPrimeDiv2 && sibData[sfnPrime])
                        {
                            ManualRrcSibType sibTypeFound = pair.Key;

                            Tracer.Write(TraceCategory.Dev_SIB19, TraceEventType.Resource,
                                "New Extension SIB {0} in cycle at {1}", sibTypeFound, currentInputTime);

                            return sibTypeFound;
                        }
                    }
                }
                else if (extensionSibTypesEverScheduled.Count == 1)
                {
                    // This allowance permits proper decodes from non-B4/B19 sources (such as a V3 file)
                    // for at least as long as this RRC Release only supports a single extension block
                    ManualRrcSibType extensionSibType = extensionSibTypesEverScheduled.First();

                    Tracer.Write(TraceCategory.Dev_SIB19, TraceEventType.Resource,
                        "Schedule Info Overridden - Taking ext {0} at {1}", extensionSibType, currentInputTime);

                    return extensionSibType;
                }
            }

            // Reached when sfnPrime is out of range, when no list flags it, or when the table is
            // empty and zero or several types were ever scheduled.
            Tracer.Write(TraceCategory.Dev_SIB19, TraceEventType.Resource,
                "DlCarrier at {0} - No ext_sib_type sent.", currentInputTime);
            return ManualRrcSibType.NotSupported;
        }

        /// <summary>
        /// Takes the first present option in the fixed order below, so any later ones are ignored.
        /// If none is set, the entry is traced as an error and returned as NotSupported, which
        /// ExtractFromSibList skips.
        /// </summary>
        private ManualRrcSibType ExtractSibType(IeSIB_TypeExt sibIe)
        {
            ManualRrcSibType derivedType = ManualRrcSibType.NotSupported;

            if (sibIe.OptionalsystemInfoType11bis != null)
            {
                derivedType = ManualRrcSibType.SysInfoType11Bis;
            }
            else if (sibIe.OptionalsystemInfoType15_1bis != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_1Bis;
            }
            else if (sibIe.OptionalsystemInfoType15_2bis != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_2Bis;
            }
            else if (sibIe.OptionalsystemInfoType15_3bis != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_3Bis;
            }
            else if (sibIe.OptionalsystemInfoType15_6 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_6;
            }
            else if (sibIe.OptionalsystemInfoType15_7 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_7;
            }
            else if (sibIe.OptionalsystemInfoType15_8 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_8;
            }
            else if (sibIe.OptionalsystemInfoType15bis != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15Bis;
            }
            else
            {
                Tracer.Write(TraceCategory.Dev_SIB19, TraceEventType.Error,
                    "Release 8 SYSTEM_INFO_TYPE Unknown in {0}", currentInputTime);
            }

            return derivedType;
        }

        /// <summary>
        /// Same first-present rule for the second type IE and its five options.
        /// </summary>
        private ManualRrcSibType ExtractSibType(IeSIB_TypeExt2 sibIe)
        {
            ManualRrcSibType derivedType = ManualRrcSibType.NotSupported;

            if (sibIe.OptionalsystemInfoType15_2ter != null)
            {
                derivedType = ManualRrcSibType.SysInfoType15_2Ter;
            }
            else if (sibIe.OptionalsystemInfoType19 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType19;
            }
            else if (sibIe.OptionalsystemInfoType20 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType20;
            }
            else if (sibIe.OptionalsystemInfoType21 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType21;
            }
            else if (sibIe.OptionalsystemInfoType22 != null)
            {
                derivedType = ManualRrcSibType.SysInfoType22;
            }
            else
            {
                Tracer.Write(TraceCategory.Dev_SIB19, TraceEventType.Error,
                    "Release 9 SYSTEM_INFO_TYPE Unknown in {0}", currentInputTime);
            }

            return derivedType;
        }

        /// <summary>
        /// Builds the flag list for one extension SIB by marking each repetition start from
        /// repetitionPosition onward in steps of the period, plus each later segment at its
        /// accumulated gap. Example: rep64 with position 5 and two segments gives starts 5, 37, …,
        /// 2021 and segments 6, 38, …, 2022.
        /// </summary>
        private static List<bool> InitializeNewSibSchedulingList(IeSchedulingInformation scheduling)
        {
            List<bool> sibSchList = new List<bool>(MaxSfnPrimeDiv2);

            for (ushort sibOffAbs = 0; sibOffAbs < MaxSfnPrimeDiv2; sibOffAbs++)
            {
                sibSchList.Add(false);
            }

            ushort repetitionPeriodInIteration;
            ushort repetitionPosition;

            // Each repN choice gives a period of N/2 in SFN' units, e.g. rep64 repeats every 32
            // positions, and its value is the first position.
            if (scheduling.Optionalrep4 != null)
            {
                repetitionPeriodInIteration = 2;
                repetitionPosition = scheduling.Optionalrep4.Value;
            }
            else if (scheduling.Optionalrep8 != null)
            {
                repetitionPeriodInIteration = 4;
                repetitionPosition = scheduling.Optionalrep8.Value;
            }
            else if (scheduling.Optionalrep16 != null)
            {
                repetitionPeriodInIteration = 8;
                repetitionPosition = scheduling.Optionalrep16.Value;
            }
            else if (scheduling.Optionalrep32 != null)
            {
                repetitionPeriodInIteration = 16;
                repetitionPosition = scheduling.Optionalrep32.Value;
            }
            else if (scheduling.Optionalrep64 != null)
            {
                repetitionPeriodInIteration = 32;
                repetitionPosition = scheduling.Optionalrep64.Value;
            }
            else if (scheduling.Optionalrep128 != null)
            {
                repetitionPeriodInIteration = 64;
                repetitionPosition = scheduling.Optionalrep128.Value;
            }
            else if (scheduling.Optionalrep256 != null)
            {
                repetitionPeriodInIteration = 128;
                repetitionPosition = scheduling.Optionalrep256.Value;
            }
            else if (scheduling.Optionalrep512 != null)
            {
                repetitionPeriodInIteration = 256;
                repetitionPosition = scheduling.Optionalrep512.Value;
            }
            else if (scheduling.Optionalrep1024 != null)
            {
                repetitionPeriodInIteration = 512;
                repetitionPosition = scheduling.Optionalrep1024.Value;
            }
            else if (scheduling.Optionalrep2048 != null)
            {
                repetitionPeriodInIteration = 1024;
                repetitionPosition = scheduling.Optionalrep2048.Value;
            }
            else if (scheduling.Optionalrep4096 != null)
            {
                repetitionPeriodInIteration = 2048;
                repetitionPosition = scheduling.Optionalrep4096.Value;
            }
            else
            {
                // No repetition given - nothing is scheduled
                return sibSchList;
            }

            // Defaults to one segment when segCount is absent; then no gaps are built and only
            // repetition starts are marked.
            int segCountInInteration = 1;

            if (scheduling.OptionalsegCount != null)
            {
                segCountInInteration = scheduling.OptionalsegCount.SegCount;
            }

            // Holds the segCount - 1 gaps from each segment to the next, each defaulting to one; a
            // segment count below one would make this capacity negative and throw.
            List<ushort> sibOffSfnMtf = new List<ushort>(segCountInInteration - 1);

            for (int sibOffMtfArrayIndex = 0; sibOffMtfArrayIndex < segCountInInteration - 1; sibOffMtfArrayIndex++)
            {
                sibOffSfnMtf.Add(1);
            }

            if (scheduling.Optionalsib_PosOffsetInfo == null)
            {
                // There is no absolute offset given.  Each further segment follows the previous one,
                // skipping any frame that falls on a multiple of four.
                ushort sibOffSfnMtfAbs = repetitionPosition;
                for (int sibOffMtfArrayIndex = 0; sibOffMtfArrayIndex < sibOffSfnMtf.Count; sibOffMtfArrayIndex++)
                {
                    sibOffSfnMtfAbs += sibOffSfnMtf[sibOffMtfArrayIndex];

                    // Only the first repetition's absolute positions are checked. Example:
                    // position 3 with three segments gives 3 + 1 = 4, a multiple of four, so the
                    // first gap becomes 2 and the segment moves to 5; the next lands on 6 and
                    // stays.
                    if (sibOffSfnMtfAbs % 4 == 0)
                    {
                        sibOffSfnMtf[sibOffMtfArrayIndex]++;
                        sibOffSfnMtfAbs++;
                    }
                }
            }
            else
            {
                // Given offsets replace the default gaps in order; offsets beyond segCount - 1 are
                // ignored, and any gap without an offset keeps its default of one.
                for (int index = 0; index < scheduling.Optionalsib_PosOffsetInfo._sequence_1.Count; index++)
                {
                    if (index < sibOffSfnMtf.Count)
                    {
                        ushort adjustedValue = ConvertSibOff(scheduling.Optionalsib_PosOffsetInfo._sequence_1[index]);
                        sibOffSfnMtf[index] = adjustedValue;
                    }
                }
            }

            // A repetitionPosition of 2048 or more marks nothing; a start below 2048 plus a period
            // of at most 2048 stays within ushort range.
            for (ushort sibOffCalc = repetitionPosition; sibOffCalc < sibSchList.Count; sibOffCalc += repetitionPeriodInIteration)
            {
                sibSchList[sibOffCalc] = true;

                ushort segmentPosition = sibOffCalc;
                for (int segmentIndex = 1; segmentIndex < segCountInInteration; segmentIndex++)
                {
                    segmentPosition += sibOffSfnMtf[segmentIndex - 1];
                    // Wraps segments that run past the last position to the start of the cycle.
                    // Example: rep4096, position 2047, two segments: 2048 is a multiple of four,
                    // so the gap becomes 2 and the second segment lands on 1.
                    segmentPosition %= MaxSfnPrimeDiv2;
                    if (segmentPosition < sibSchList.Count)
                    {
                        sibSchList[segmentPosition] = true;
                    }
                }
            }

            return sibSchList;
        }

        /// <summary>
        /// Turns an offset enum into a gap of its numeric value plus one, so a value of zero still
        /// gives a gap of one.
        /// </summary>
        private static ushort ConvertSibOff(SibOFF sibOffset)
        {
            return (ushort)(((ushort)sibOffset) + 1);
        }
    }
}
