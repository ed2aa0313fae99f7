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
    public class IeCompressedModeMeasCapability
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    fdd_Measurements
        public byte @fdd_Measurements { get; internal set; }

//    Optionaltdd_Measurements
        public byte? @Optionaltdd_Measurements { get; internal set; }

//    Optionalgsm_Measurements
        public IeGSM_Measurements @Optionalgsm_Measurements { get; internal set; }

//    OptionalmultiCarrierMeasurements
        public byte? @OptionalmultiCarrierMeasurements { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;
//    fdd_Measurements
            @fdd_Measurements = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

//    Decoding of Optionaltdd_Measurements,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                @Optionaltdd_Measurements = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
//    Decoding of Optionalgsm_Measurements,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                var @_Optionalgsm_Measurements = new IeGSM_Measurements();
                @_Optionalgsm_Measurements.Decode(frame, cursor,context);
                @Optionalgsm_Measurements = @_Optionalgsm_Measurements;
            }
//    Decoding of OptionalmultiCarrierMeasurements,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                @OptionalmultiCarrierMeasurements = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
