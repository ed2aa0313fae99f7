using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeReportingInfoForCellDCH
        {
        public IeIntraFreqReportingQuantity intraFreqReportingQuantity { get; internal set;}
        public IeMeasurementReportingMode measurementReportingMode { get; internal set;}
        public IeCellDCH_ReportCriteria reportCriteria { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var _value = new IeIntraFreqReportingQuantity();
            _value.Decode( frame, cursor, context );
            intraFreqReportingQuantity = _value;
            }
            {
            var _value = new IeMeasurementReportingMode();
            _value.Decode( frame, cursor, context );
            measurementReportingMode = _value;
            }
            {
            var _value = new IeCellDCH_ReportCriteria();
            _value.Decode( frame, cursor, context );
            reportCriteria = _value;
            }
            }
        }
    }
