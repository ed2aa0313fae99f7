using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeIntraFreqMeasurementSysInfo_HCS_RSCP_LCR_r4
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeMeasurementIdentity OptionalintraFreqMeasurementID { get; internal set;}
        public IeIntraFreqCellInfoSI_List_HCS_RSCP_LCR_r4 OptionalintraFreqCellInfoSI_List { get; internal set;}
        public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity { get; internal set;}
        public IeIntraFreqReportingQuantityForRACH OptionalintraFreqReportingQuantityForRACH { get; internal set;}
        public MaxReportedCellsOnRACH? OptionalmaxReportedCellsOnRACH { get; internal set;}
        public IeReportingInfoForCellDCH_LCR_r4 OptionalreportingInfoForCellDCH { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = result;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = new IeMeasurementIdentity();
                _value.Decode( frame, cursor, context );
                OptionalintraFreqMeasurementID = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
                var _value = new IeIntraFreqCellInfoSI_List_HCS_RSCP_LCR_r4();
                _value.Decode( frame, cursor, context );
                OptionalintraFreqCellInfoSI_List = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
                var _value = new IeIntraFreqMeasQuantity();
                _value.Decode( frame, cursor, context );
                OptionalintraFreqMeasQuantity = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 )) {
                var _value = new IeIntraFreqReportingQuantityForRACH();
                _value.Decode( frame, cursor, context );
                OptionalintraFreqReportingQuantityForRACH = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 )) {
                var _value = (uint)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
                OptionalmaxReportedCellsOnRACH = (MaxReportedCellsOnRACH)_value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 )) {
                var _value = new IeReportingInfoForCellDCH_LCR_r4();
                _value.Decode( frame, cursor, context );
                OptionalreportingInfoForCellDCH = _value;
            }
            }
        }
    }
