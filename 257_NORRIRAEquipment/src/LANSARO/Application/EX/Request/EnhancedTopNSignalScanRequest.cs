/*
 * Builds an outgoing enhanced top-N signal scan request for a list of channels. The constructor
 * first gives the base message the total size from SizeOfChannels. It then appends seven elements
 * in a fixed order, each with its identifier, its body length and a factory that builds it over
 * this message, with the channel list last. ScanNumber reads the scan number back from the element
 * it finds, and CreateElement builds nothing, so every element comes from those factories.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using BchTopNRequest = NORRIRA.Equipment.PCTEL.Application.Elements.BchTopNRequest;
using ScanNumberElement = NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber;
using MessageMode = NORRIRA.Equipment.PCTEL.Application.Elements.MessageMode;
using SchedulerMode = NORRIRA.Equipment.PCTEL.Application.Elements.SchedulerMode;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalScanRequest : EnhancedTopNSignalScanMessage, IScanMessage
    {
        // Written (it stood nowhere; the signal scan session builds its request with it): the elements SizeOfChannels
        // counts, in its order, the channel list holding the channels to scan.
        public EnhancedTopNSignalScanRequest(IEnumerable<ChannelData> channels)
            : base(SizeOfChannels(channels))
        {
            // Subtracting the element header from each full element size gives the body length
            // that AppendElement takes, while the base constructor is handed the sizes with
            // headers included.
            short content = (short)-Element.SizeOfFields;
            AppendElement(TopNSignalMeasurementRequest.TopNSignalMeasurementRequestId, (short)(TopNSignalMeasurementRequest.SizeOfFields + content), id => new TopNSignalMeasurementRequest(id, this));
            AppendElement(ScanNumberElement.ScanNumberId, (short)(ScanNumberElement.SizeOfFields + content), id => new ScanNumberElement(id, this));
            AppendElement(SyncSignal.SyncSignalId, (short)(SyncSignal.SizeOfFields + content), id => new SyncSignal(id, this));
            AppendElement(EnhancedReferenceSignal.EnhancedReferenceSignalId, (short)(EnhancedReferenceSignal.SizeOfFields + content), id => new EnhancedReferenceSignal(id, this));
            AppendElement(MessageMode.MessageModeId, (short)(MessageMode.SizeOfFields + content), id => new MessageMode(id, this));
            AppendElement(SchedulerMode.SchedulerModeId, (short)(SchedulerMode.SizeOfFields + content), id => new SchedulerMode(id, this));
            // The channel sequence is counted here and in SizeOfChannels, so it must yield the
            // same number of items both times for the appended elements to fill the size given to
            // the base.
            AppendElement(ChannelList.ChannelListId, (short)(ChannelList.SizeOfFields(channels.Count()) + content), id => new ChannelList(id, this, channels));
        }
        public short ScanNumber
        {
            get
            {
                // Stays -1 when element 18 is absent or is not a ScanNumberElement.
                short scanNumber = -1;
                var elementScanNumber = GetElement(18) as ScanNumberElement;
                if (elementScanNumber != null)
                    scanNumber = elementScanNumber.ListNumber;
                
                return scanNumber;
            }
        }

        #region Private Protected Methods

        protected override Element CreateElement(UShortField identifier)
        {
            // Returns null for every identifier.
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sums the full sizes, headers included, of the seven elements the constructor appends,
        /// with the channel list sized for the number of channels.
        /// </summary>
        private static int SizeOfChannels(IEnumerable<ChannelData> channels)
        {
            var length = 0;

            length = TopNSignalMeasurementRequest.SizeOfFields;
            length += ScanNumberElement.SizeOfFields;
            length += SyncSignal.SizeOfFields;
            length += EnhancedReferenceSignal.SizeOfFields;
            length += MessageMode.SizeOfFields;
            length += SchedulerMode.SizeOfFields;
            length += ChannelList.SizeOfFields(channels.Count());

            return length;
        }

        /// <summary>
        /// Same sum as SizeOfChannels, with a frequency list of the given count in place of the
        /// channel list.
        /// </summary>
        private static int SizeOfFrequencies(IEnumerable<FrequencyData> frequencies)
        {
            int length = 0;

            length = TopNSignalMeasurementRequest.SizeOfFields;
            length += ScanNumberElement.SizeOfFields;
            length += SyncSignal.SizeOfFields;
            length += EnhancedReferenceSignal.SizeOfFields;
            length += MessageMode.SizeOfFields;
            length += SchedulerMode.SizeOfFields;
            length += FrequencyList.SizeOfFields(frequencies.Count());
            return length;
        }

        #endregion
    }

    
}
