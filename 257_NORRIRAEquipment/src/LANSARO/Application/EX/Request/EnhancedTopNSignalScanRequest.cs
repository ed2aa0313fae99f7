using System;
using System.Linq;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LANSARO.Application.Elements;
using NORRIRA.Equipment.LANSARO.Application.Enums;
using NORRIRA.Equipment.LANSARO.ApiMessages;
using BchTopNRequest = NORRIRA.Equipment.LANSARO.Application.Elements.BchTopNRequest;
using ScanNumberElement = NORRIRA.Equipment.LANSARO.Application.Elements.ScanNumber;

namespace NORRIRA.Equipment.LANSARO.Application.EX.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalScanRequest : EnhancedTopNSignalScanMessage, IScanMessage
    {
        public short ScanNumber
        {
            get
            {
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
            return null;
        }

        #endregion

        #region Private Methods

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
