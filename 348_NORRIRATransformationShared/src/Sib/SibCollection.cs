using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Transformation.Shared.Sib
{
    /// <summary>SIB collection</summary>
    internal class SibCollection
    {
        // Total SFN cycle Milliseconds = Frame cycle(10msec) * max SFN value(8192) = 81920
        private const double TotalSfnCycleMilliSeconds = 10.0 * 8192.0;

        private readonly List<IReadOnlyList<byte>> generatedMessages; // Local field for easy access

        private SibSchedulingTable sibTable; // The SibSchedulingTable that we received

        private uint currentUarfcn; // The currently relevant UARFCN
        private uint currentScramblingCode; // The currently relevant scrambling code

        // Used to avoid recreating a bunch of new objects every time we look for SIB data in the map.
        private readonly SibLookupKeyEqualityComparer comparer;

        private readonly Dictionary<SibLookupKey, SibSegmentData> sibDataMap;
        private UtcTime latestBchTime;

        /// <summary>Create the SIB collection.</summary>
        internal SibCollection()
        {
            // Create data structure to hold generated messages in transit. Simply a convenient way to avoid passing around more arguments.
            this.generatedMessages = new List<IReadOnlyList<byte>>();

            // Create the real SIB storage map
            this.comparer = new SibLookupKeyEqualityComparer();
            this.sibDataMap = new Dictionary<SibLookupKey, SibSegmentData>(this.comparer);
        }

        /// <summary>Processes SystemInformationBch messages and possibly creates a set of regular L3 SIB messages.</summary>
        /// <param name="decodedMessage">SystemInformationBch message</param>
        /// <param name="currentSibTable">SibSchedulingTable that should be used when processing this message</param>
        /// <returns>List of generated messages, is empty if no generated messages are available</returns>
        internal List<IReadOnlyList<byte>> ProcessSystemInformationBch(DecodedMessage decodedMessage, SibSchedulingTable currentSibTable)
        {
            this.generatedMessages.Clear();

            this.sibTable = currentSibTable;
            var bch = (SystemInformationBch)decodedMessage;

            // If this is the first SIB we've seen, then latestBchTime will be null and we can safely skip
            // this section. If it's not null, then we test the time span since the last BCH as follows:
            // If it indicates 10240 milliseconds or more it indicates the system might
            // have been reset or the phone moved far away. In the first case we want to reset
            // the SIB scheduling and table to ensure we can decode the new values from the system.
            // In the second case, we'll have detected an out of sync SFN generation anyways
            // and we can treat it the same way.
            if (this.latestBchTime != null)
            {
                TimeSpan timeSpanSinceLastBch = (bch.UtcTime - this.latestBchTime).Duration();
                if (timeSpanSinceLastBch.TotalMilliseconds >= 10240.0)
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Information, "Time span was longer than timeSpan between two timeperiods. System might have reset.\n\tBCH received utc {0}", bch.UtcTime);

                    // Clear caches because they are obsolete
                    this.sibTable.Reset();
                    this.sibDataMap.Clear();
                }
            }

            this.latestBchTime = bch.UtcTime;

            if (!decodedMessage.TryDecodeMessage())
            {
                return this.generatedMessages;
            }

            this.currentUarfcn = decodedMessage.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.UmtsUarfcn, 65535u);
            this.currentScramblingCode = decodedMessage.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.UmtsPrimaryScramblingCode, 65535u);

            switch (bch._choice_2)
            {
                case SystemInformationBch._choice_2_Alternatives.complete:
                    this.OnCompleteSibMessage(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.completeAndFirst:
                    this.OnCompleteAndFirstSegment(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.completeSIB_List:
                    this.OnCompleteSibList(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.firstSegment:
                    this.OnFirstSegment(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.lastAndComplete:
                    this.OnLastAndCompleteSegment(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.lastAndCompleteAndFirst:
                    this.OnLastAndCompleteAndFirst(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.lastAndFirst:
                    this.OnLastAndFirstSegment(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.lastSegment:
                    this.OnLastSegment(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.lastSegmentShort:
                    this.OnLastSegmentShort(bch);
                    break;
                case SystemInformationBch._choice_2_Alternatives.subsequentSegment:
                    this.OnSubsequentSegment(bch);
                    break;

                // Old Choice indicates an unrecognized method of SIB incapsulation. There is nothing we can do.
                case SystemInformationBch._choice_2_Alternatives.oldChoice:
                    break;
            }

            return this.generatedMessages;
        }

        /// <summary>Look at the UARFCN field in a generated SIB message.</summary>
        /// <param name="message">Generated SIB message</param>
        /// <returns>The identiy as a number, or null if it failed to do so</returns>
        internal static ushort? GetUarfcn(IReadOnlyList<byte> message)
        {
            return message.Count > 2 ? (ushort?)((message[0] << 8) + message[1]) : null;
        }

        /// <summary>Look at the scrambling code field in a generated SIB message.</summary>
        /// <param name="message">Generated SIB message</param>
        /// <returns>The identiy as a number, or null if it failed to do so</returns>
        internal static ushort? GetScramblingCode(IReadOnlyList<byte> message)
        {
            return message.Count > 4 ? (ushort?)((message[2] << 8) + message[3]) : null;
        }

        /// <summary>Look at the SibType field in a generated SIB message.</summary>
        /// <param name="message">Generated SIB message</param>
        /// <returns>The identiy as a number, or null if it failed to do so</returns>
        internal static ManualRrcSibType? GetSibType(IReadOnlyList<byte> message)
        {
            return message.Count > 5 ? (ManualRrcSibType?)(message[4] - 1) : null;
        }

        private void OnFirstSegment(SystemInformationBch bch)
        {
            var firstSegment = bch.OptionalfirstSegment;
            if (firstSegment != null)
            {
                this.ProcessFirstSegment(firstSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessFirstSegment(IeFirstSegment firstSegment, ushort sfn)
        {
            // Expected number of segments
            int expectedNumberOfSegments = firstSegment.seg_Count.SegCount;

            // Convert from BCH sibType to pure L3 sibType
            var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, firstSegment.sib_Type);

            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, l3SibType);

            if (!this.sibDataMap.ContainsKey(key))
            {
                // The map does not have any cached data for this key.
                this.sibDataMap.Add(key, new SibSegmentData());
            }

            var sibData = this.sibDataMap[key];

            // Save away the first segment
            sibData.Initialize(expectedNumberOfSegments);

            var segmentData = BuildBitList(firstSegment.sib_Data_fixed);

            // We know the first segment will have index 0.
            sibData.AppendSegment(segmentData, 0);
        }

        private void OnSubsequentSegment(SystemInformationBch bch)
        {
            var subsequentSegment = bch.OptionalsubsequentSegment;
            if (subsequentSegment != null)
            {
                this.ProcessSubsequentSegment(subsequentSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessSubsequentSegment(IeSubsequentSegment subsequentSegment, ushort sfn)
        {
            // Convert from BCH sibType to pure L3 sibType
            var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, subsequentSegment.sib_Type);

            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, l3SibType);

            if (!this.sibDataMap.ContainsKey(key))
            {
                // This should never happen, but in case we have somehow processed a last/last or complete message, we want to ensure things are rebuilt.
                this.sibDataMap.Add(key, new SibSegmentData());
            }

            var sibData = this.sibDataMap[key];
            byte segmentIndex = subsequentSegment.segmentIndex.SegmentIndex;
            var segmentData = BuildBitList(subsequentSegment.sib_Data_fixed);
            sibData.AppendSegment(segmentData, segmentIndex);
        }

        private void OnLastSegmentShort(SystemInformationBch bch)
        {
            var lastSegmentShort = bch.OptionallastSegmentShort;
            if (lastSegmentShort != null)
            {
                this.ProcessLastSegmentShort(lastSegmentShort, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessLastSegmentShort(IeLastSegmentShort lastSegmentShort, ushort sfn)
        {
            // Convert from BCH sibType to pure L3 sibType
            var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, lastSegmentShort.sib_Type);
            var lastSegmentIndex = lastSegmentShort.segmentIndex.SegmentIndex;

            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, l3SibType);

            // Validate multiple Last segments and start a new segment if multiple Last segment arrived
            if (!this.sibDataMap.ContainsKey(key))
            {
                // Create a new segment it it doesn't exist
                this.sibDataMap.Add(key, new SibSegmentData());
            }

            // Get the segment data
            var sibData = this.sibDataMap[key];

            // Add message to the segment
            if (!sibData.AppendSegment(BuildBitList(lastSegmentShort.sib_Data_variable), lastSegmentIndex))
            {
                // Wrong segment
                this.sibDataMap.Remove(key);
                return;
            }

            // If the segments combined are complete, just send them
            if (sibData.IsComplete())
            {
                this.SendAndClearSibData(l3SibType);
            }
            else
            {
                this.sibDataMap.Remove(key);
            }
        }

        private void OnLastSegment(SystemInformationBch bch)
        {
            var lastSegment = bch.OptionallastSegment;
            if (lastSegment != null)
            {
                this.ProcessLastSegment(lastSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessLastSegment(IeLastSegment lastSegment, ushort sfn)
        {
            // Convert from BCH sibType to pure L3 sibType
            var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, lastSegment.sib_Type);
            var lastSegmentIndex = lastSegment.segmentIndex.SegmentIndex;

            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, l3SibType);

            // Validate multiple Last segments and start a new segment if multiple Last segment arrived
            if (!this.sibDataMap.ContainsKey(key))
            {
                // Create a new segment it it doesn't exist
                this.sibDataMap.Add(key, new SibSegmentData());
            }

            // Get the segment data
            var sibData = this.sibDataMap[key];

            // Add message to the segment
            if (!sibData.AppendSegment(BuildBitList(lastSegment.sib_Data_fixed), lastSegmentIndex))
            {
                // Wrong segment
                this.sibDataMap.Remove(key);
                return;
            }

            // If the segments combined are complete, just send them
            if (sibData.IsComplete())
            {
                this.SendAndClearSibData(l3SibType);
            }
            else
            {
                this.sibDataMap.Remove(key);
            }
        }

        private void OnLastAndFirstSegment(SystemInformationBch bch)
        {
            var lastAndFirst = bch.OptionallastAndFirst;
            if (lastAndFirst != null)
            {
                this.ProcessLastSegmentShort(lastAndFirst.lastSegmentShort, bch.sfn_Prime.SFN_Prime);
                this.ProcessFirstSegmentShort(lastAndFirst.firstSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessFirstSegmentShort(IeFirstSegmentShort firstSegmentShort, ushort sfn)
        {
            // Convert from BCH sibType to pure L3 sibType
            var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, firstSegmentShort.sib_Type);

            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, l3SibType);

            if (!this.sibDataMap.ContainsKey(key))
            {
                // This should never happen, but in case we have somehow processed a last/last or complete message, we want to ensure things are rebuilt.
                this.sibDataMap.Add(key, new SibSegmentData());
            }

            // Expected number of segments
            int expectedNumberOfSegments = firstSegmentShort.seg_Count.SegCount;

            // Save away the first segment
            var sibData = this.sibDataMap[key];
            sibData.Initialize(expectedNumberOfSegments);

            var segmentData = BuildBitList(firstSegmentShort.sib_Data_variable);

            // We know the first segment will have index 0.
            sibData.AppendSegment(segmentData, 0);
        }

        private void OnLastAndCompleteSegment(SystemInformationBch bch)
        {
            var lastAndComplete = bch.OptionallastAndComplete;
            if (lastAndComplete != null)
            {
                this.ProcessLastSegmentShort(lastAndComplete.lastSegmentShort, bch.sfn_Prime.SFN_Prime);
                this.ProcessCompleteSibList(lastAndComplete.completeSIB_List, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void ProcessCompleteSibList(IeCompleteSIB_List sibList, ushort sfn)
        {
            int count = sibList._sequence_1.Count;
            for (int index = 0; index < count; index++)
            {
                var sequenceValue = sibList._sequence_1[index];
                if (sequenceValue == null)
                {
                    continue;
                }

                // Convert from BCH sibType to pure L3 sibType
                var l3SibType = this.sibTable.GetSibTypeFromBchBlock(sfn, sequenceValue.sib_Type);

                IeSIB_Data_variable sibData = sequenceValue.sib_Data_variable;
                var data = BuildBitList(sibData);

                this.AddValidSibMessageToResult(data, l3SibType);
            }
        }

        private void OnLastAndCompleteAndFirst(SystemInformationBch bch)
        {
            var lastAndCompleteAndFirst = bch.OptionallastAndCompleteAndFirst;
            if (lastAndCompleteAndFirst != null)
            {
                this.ProcessLastSegmentShort(lastAndCompleteAndFirst.lastSegmentShort, bch.sfn_Prime.SFN_Prime);
                this.ProcessCompleteSibList(lastAndCompleteAndFirst.completeSIB_List, bch.sfn_Prime.SFN_Prime);
                this.ProcessFirstSegmentShort(lastAndCompleteAndFirst.firstSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void OnCompleteSibList(SystemInformationBch bch)
        {
            var completeSibList = bch.OptionalcompleteSIB_List;
            if (completeSibList != null)
            {
                this.ProcessCompleteSibList(completeSibList, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void OnCompleteAndFirstSegment(SystemInformationBch bch)
        {
            var completeAndFirst = bch.OptionalcompleteAndFirst;
            if (completeAndFirst != null)
            {
                this.ProcessCompleteSibList(completeAndFirst.completeSIB_List, bch.sfn_Prime.SFN_Prime);
                this.ProcessFirstSegmentShort(completeAndFirst.firstSegment, bch.sfn_Prime.SFN_Prime);
            }
        }

        private void OnCompleteSibMessage(SystemInformationBch bch)
        {
            var completeSib = bch.OptionalcompleteSIB;
            if (completeSib != null)
            {
                // Convert from BCH sibType to pure L3 sibType
                var l3SibType = this.sibTable.GetSibTypeFromBchBlock(bch.sfn_Prime.SFN_Prime, completeSib.sib_Type);

                var data = BuildBitList(completeSib);
                this.AddValidSibMessageToResult(data, l3SibType);
            }
        }

        private void SendAndClearSibData(ManualRrcSibType sibType)
        {
            // Create key for this type of SIB
            var key = new SibLookupKey(this.currentUarfcn, this.currentScramblingCode, sibType);

            try
            {
                var sibData = this.sibDataMap[key];
                if (sibData.IsComplete())
                {
                    this.AddValidSibMessageToResult(sibData.BitData, sibType);
                }

                this.sibDataMap.Remove(key);
            }
            catch (KeyNotFoundException)
            {
            }
        }

        private void AddValidSibMessageToResult(IReadOnlyList<bool> bitData, ManualRrcSibType sibType)
        {
            // Combine all SIB segments into one single segment, and remove unneccessary bits
            if (bitData.Any() && sibType != ManualRrcSibType.Unknown)
            {
                var message = ConvertBitListToBytes(bitData);

                // Convert to L3 message
                var l3Message = GeneratedSibMessageBuilder.BuildMessage(message, this.currentUarfcn, this.currentScramblingCode, sibType);

                this.generatedMessages.Add(l3Message);
            }
        }

        private static List<bool> BuildBitList(IeSIB_Data_variable sibDataVariable)
        {
            return sibDataVariable._BitStringArray_SIB_Data_variable.Select(t => t != 0).ToList();
        }

        private static List<bool> BuildBitList(IeCompleteSIB completeSib)
        {
            return completeSib._BitStringArray_sib_Data_fixed.Select(t => t != 0).ToList();
        }

        private static List<bool> BuildBitList(IeSIB_Data_fixed sibDataFixed)
        {
            return sibDataFixed._BitStringArray_SIB_Data_fixed.Select(t => t != 0).ToList();
        }

        /// <summary>Convert a list of bits into a list of bytes, filling in the gap if the last byte is not complete.</summary>
        /// <param name="bv">List of bits</param>
        /// <returns>List of complete bytes</returns>
        private static List<byte> ConvertBitListToBytes(IReadOnlyList<bool> bv)
        {
            int count = bv.Count;
            var result = new List<byte>(count / 8 + 1);
            for (int index = 0; index < count; index += 8)
            {
                byte value = 0;
                byte bitPosition = 128;

                for (byte offset = 0; offset < 8; offset++)
                {
                    if (index + offset < count)
                    {
                        value += (byte)((bv[index + offset] ? 1 : 0) * bitPosition);
                    }

                    bitPosition >>= 1;
                }

                result.Add(value);
            }

            return result;
        }
    }
}
