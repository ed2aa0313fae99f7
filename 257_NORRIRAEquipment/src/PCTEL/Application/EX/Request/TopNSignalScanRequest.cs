/*
 * Builds an outgoing top-N signal scan request for a list of channels. SizeOfChannels adds up the
 * field sizes of seven elements so the base message can be allocated first. The constructor then
 * appends those same seven elements in the same order, each created by its factory with this
 * message as owner. ScanNumber reads the appended scan number element back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Scan;
using MessageMode = NORRIRA.Equipment.PCTEL.Application.Elements.MessageMode;
using SchedulerMode = NORRIRA.Equipment.PCTEL.Application.Elements.SchedulerMode;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class TopNSignalScanRequest : TopNSignalScanMessage, IScanMessage
    {
        // Written (it stood nowhere; the signal scan session builds its request with it): the elements SizeOfChannels
        // counts, in its order, the channel list holding the channels to scan.
        public TopNSignalScanRequest(IEnumerable<ChannelData> channels)
            : base(SizeOfChannels(channels))
        {
            // Element.SizeOfFields is subtracted from each element size, so each recorded length
            // leaves out the element header; for instance, a field size of 10 with a header of 4
            // would record 6.
            short content = (short)-Element.SizeOfFields;
            AppendElement(TopNSignalMeasurementRequest.TopNSignalMeasurementRequestId, (short)(TopNSignalMeasurementRequest.SizeOfFields + content), id => new TopNSignalMeasurementRequest(id, this));
            AppendElement(Application.Elements.ScanNumber.ScanNumberId, (short)(Application.Elements.ScanNumber.SizeOfFields + content), id => new Application.Elements.ScanNumber(id, this));
            // The channel count is taken again here and must agree with the count SizeOfChannels
            // used for the allocation.
            AppendElement(ChannelList.ChannelListId, (short)(ChannelList.SizeOfFields(channels.Count()) + content), id => new ChannelList(id, this, channels));
            AppendElement(ReferenceSignal.ReferenceSignalId, (short)(ReferenceSignal.SizeOfFields + content), id => new ReferenceSignal(id, this));
            AppendElement(SyncSignal.SyncSignalId, (short)(SyncSignal.SizeOfFields + content), id => new SyncSignal(id, this));
            AppendElement(MessageMode.MessageModeId, (short)(MessageMode.SizeOfFields + content), id => new MessageMode(id, this));
            AppendElement(SchedulerMode.SchedulerModeId, (short)(SchedulerMode.SizeOfFields + content), id => new SchedulerMode(id, this));
        }
        /// <summary>
        /// Returns null for every identifier; this request gets its elements from the factories
        /// passed to AppendElement in the constructor.
        /// </summary>
        protected override Element CreateElement(UShortField identifier)
        {
            return null;
        }

        /// <summary>
        /// With n channels, the total is the six fixed field sizes plus
        /// ChannelList.SizeOfFields(n).
        /// </summary>
        private static int SizeOfChannels(IEnumerable<ChannelData> channels)
        {
            int size = 0;

            size += TopNSignalMeasurementRequest.SizeOfFields;
            size += Application.Elements.ScanNumber.SizeOfFields;
            size += ChannelList.SizeOfFields(channels.Count());
            size += ReferenceSignal.SizeOfFields;
            size += SyncSignal.SizeOfFields;
            size += MessageMode.SizeOfFields;
            size += SchedulerMode.SizeOfFields;

            return size;
        }

        /// <summary>
        /// Same sum as SizeOfChannels, with a FrequencyList in place of the ChannelList.
        /// </summary>
        private static int SizeOfFrequencies(IEnumerable<FrequencyData> frequencies)
        {
            int size = 0;

            size += TopNSignalMeasurementRequest.SizeOfFields;
            size += Application.Elements.ScanNumber.SizeOfFields;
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
                // -1 stands for a request with no scan number element.
                var value = (short)-1;
                if (GetElement(Application.Elements.ScanNumber.ScanNumberId) is ScanNumber element)
                {
                    value = element.ListNumber;
                }
                return value;
            }
        }
    }
}
