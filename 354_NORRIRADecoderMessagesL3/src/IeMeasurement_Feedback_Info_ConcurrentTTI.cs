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
    public class IeMeasurement_Feedback_Info_ConcurrentTTI
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    Optionalfeedback_cycle
        public Feedback_cycle_r7? @Optionalfeedback_cycle { get; internal set; }

//    Optionalcqi_RepetitionFactor
        public IeCQI_RepetitionFactor @Optionalcqi_RepetitionFactor { get; internal set; }

//    OptionaldeltaCQI
        public IeDeltaCQI @OptionaldeltaCQI { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;

//    Decoding of Optionalfeedback_cycle,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                var pickIndexOfEnumerated = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                @Optionalfeedback_cycle = (Feedback_cycle_r7) pickIndexOfEnumerated;
            }
//    Decoding of Optionalcqi_RepetitionFactor,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                var @_Optionalcqi_RepetitionFactor = new IeCQI_RepetitionFactor();
                @_Optionalcqi_RepetitionFactor.Decode(frame, cursor,context);
                @Optionalcqi_RepetitionFactor = @_Optionalcqi_RepetitionFactor;
            }
//    Decoding of OptionaldeltaCQI,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                var @_OptionaldeltaCQI = new IeDeltaCQI();
                @_OptionaldeltaCQI.Decode(frame, cursor,context);
                @OptionaldeltaCQI = @_OptionaldeltaCQI;
            }
        }
    }
}
