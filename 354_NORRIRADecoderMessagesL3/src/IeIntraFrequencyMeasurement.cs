using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeIntraFrequencyMeasurement
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    OptionalintraFreqCellInfoList
        public IeIntraFreqCellInfoList @OptionalintraFreqCellInfoList { get; internal set; }

//    OptionalintraFreqMeasQuantity
        public IeIntraFreqMeasQuantity @OptionalintraFreqMeasQuantity { get; internal set; }

//    OptionalintraFreqReportingQuantity
        public IeIntraFreqReportingQuantity @OptionalintraFreqReportingQuantity { get; internal set; }

//    OptionalmeasurementValidity
        public IeMeasurementValidity @OptionalmeasurementValidity { get; internal set; }

//    OptionalreportCriteria
        public IeIntraFreqReportCriteria @OptionalreportCriteria { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;

//    Decoding of OptionalintraFreqCellInfoList,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                var @_OptionalintraFreqCellInfoList = new IeIntraFreqCellInfoList();
                @_OptionalintraFreqCellInfoList.Decode(frame, cursor,context);
                @OptionalintraFreqCellInfoList = @_OptionalintraFreqCellInfoList;
            }
//    Decoding of OptionalintraFreqMeasQuantity,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                var @_OptionalintraFreqMeasQuantity = new IeIntraFreqMeasQuantity();
                @_OptionalintraFreqMeasQuantity.Decode(frame, cursor,context);
                @OptionalintraFreqMeasQuantity = @_OptionalintraFreqMeasQuantity;
            }
//    Decoding of OptionalintraFreqReportingQuantity,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                var @_OptionalintraFreqReportingQuantity = new IeIntraFreqReportingQuantity();
                @_OptionalintraFreqReportingQuantity.Decode(frame, cursor,context);
                @OptionalintraFreqReportingQuantity = @_OptionalintraFreqReportingQuantity;
            }
//    Decoding of OptionalmeasurementValidity,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == true)
            {
                var @_OptionalmeasurementValidity = new IeMeasurementValidity();
                @_OptionalmeasurementValidity.Decode(frame, cursor,context);
                @OptionalmeasurementValidity = @_OptionalmeasurementValidity;
            }
//    Decoding of OptionalreportCriteria,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) == true)
            {
                var @_OptionalreportCriteria = new IeIntraFreqReportCriteria();
                @_OptionalreportCriteria.Decode(frame, cursor,context);
                @OptionalreportCriteria = @_OptionalreportCriteria;
            }
        }
    }
}
