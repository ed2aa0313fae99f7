using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRplmn_Information
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeGSM_BA_Range_List Optionalgsm_BA_Range_List { get; internal set; }
        public IeFDD_UMTS_Frequency_List Optionalfdd_UMTS_Frequency_List { get; internal set; }
        public IeTDD_UMTS_Frequency_List Optionaltdd_UMTS_Frequency_List { get; internal set; }
        public IeCDMA2000_UMTS_Frequency_List Optionalcdma2000_UMTS_Frequency_List { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalgsm_BA_Range_List = new IeGSM_BA_Range_List();
                optionalgsm_BA_Range_List.Decode(frame, cursor, context);
                Optionalgsm_BA_Range_List = optionalgsm_BA_Range_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalfdd_UMTS_Frequency_List = new IeFDD_UMTS_Frequency_List();
                optionalfdd_UMTS_Frequency_List.Decode(frame, cursor, context);
                Optionalfdd_UMTS_Frequency_List = optionalfdd_UMTS_Frequency_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var optionaltdd_UMTS_Frequency_List = new IeTDD_UMTS_Frequency_List();
                optionaltdd_UMTS_Frequency_List.Decode(frame, cursor, context);
                Optionaltdd_UMTS_Frequency_List = optionaltdd_UMTS_Frequency_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var optionalcdma2000_UMTS_Frequency_List = new IeCDMA2000_UMTS_Frequency_List();
                optionalcdma2000_UMTS_Frequency_List.Decode(frame, cursor, context);
                Optionalcdma2000_UMTS_Frequency_List = optionalcdma2000_UMTS_Frequency_List;
            }
        }
    }
}
