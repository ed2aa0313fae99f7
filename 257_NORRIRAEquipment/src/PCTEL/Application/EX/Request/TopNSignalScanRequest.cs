using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Scan;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class TopNSignalScanRequest : TopNSignalScanMessage, IScanMessage
    {
        protected override Element CreateElement(UShortField identifier)
        {
            return null;
        }

        /// <summary>
        /// Byte size of a request that lists channels: the fixed-size elements plus a channel list
        /// whose size depends on the channel count.
        /// </summary>
        private static int SizeOfChannels(IEnumerable<ChannelData> channels)
        {
            int size = 0;

            size += TopNSignalMeasurementRequest.SizeOfFields;
            size += Elements.ScanNumber.SizeOfFields;
            size += ChannelList.SizeOfFields(channels.Count());
            size += ReferenceSignal.SizeOfFields;
            size += SyncSignal.SizeOfFields;
            size += MessageMode.SizeOfFields;
            size += SchedulerMode.SizeOfFields;

            return size;
        }

        /// <summary>
        /// Same sum as SizeOfChannels but with a frequency list. Both must change together when a
        /// request element is added.
        /// </summary>
        private static int SizeOfFrequencies(IEnumerable<FrequencyData> frequencies)
        {
            int size = 0;

            size += TopNSignalMeasurementRequest.SizeOfFields;
            size += Elements.ScanNumber.SizeOfFields;
            size += FrequencyList.SizeOfFields(frequencies.Count());
            size += ReferenceSignal.SizeOfFields;
            size += SyncSignal.SizeOfFields;
            size += MessageMode.SizeOfFields;
            size += SchedulerMode.SizeOfFields;

            return size;
        }

        public short ScanNumber
        {
            get
            {
                // -1 means the message holds no ScanNumber element.
                var value = (short)-1;
                if (GetElement(Elements.ScanNumber.Identifier) is ScanNumber element)
                {
                    value = element.ListNumber;
                }
                return value;
            }
        }
    }
}
