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
    public class IeE_AGCH_DRX_Info_TDD128
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_1 { public const byte CHOICE_sameAsHS_SCCH = 0, CHOICE_e_AGCH_DRX_Parameters = 1; }
        public byte _choice_2 { get; internal set; }
        public TagsameAsHS_SCCH OptionalsameAsHS_SCCH { get; internal set; }
        public Tage_AGCH_DRX_Parameters Optionale_AGCH_DRX_Parameters { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagsameAsHS_SCCH
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tage_AGCH_DRX_Parameters
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagse_AGCH_DRX_Parameters { get; internal set; }
            public ControlChannelDRXCycle_TDD128 e_AGCH_DRX_Cycle { get; internal set; }
            public E_AGCH_InactivityMonitorThreshold_TDD128? Optionale_AGCH_InactivityMonitorThreshold { get; internal set; }
            public byte e_AGCH_DRX_Offset { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlagse_AGCH_DRX_Parameters = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagse_AGCH_DRX_Parameters.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagse_AGCH_DRX_Parameters = bitmapOfOptionalFlagse_AGCH_DRX_Parameters;
                var e_AGCH_DRX_CycleValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                e_AGCH_DRX_Cycle = (ControlChannelDRXCycle_TDD128)e_AGCH_DRX_CycleValue;
                if (BitmapOfOptionalFlagse_AGCH_DRX_Parameters.BitFlagIsValidAndEnabled(0))
                {
                    var optionale_AGCH_InactivityMonitorThresholdValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    Optionale_AGCH_InactivityMonitorThreshold = (E_AGCH_InactivityMonitorThreshold_TDD128)optionale_AGCH_InactivityMonitorThresholdValue;
                }
                e_AGCH_DRX_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    var optionalsameAsHS_SCCH = new TagsameAsHS_SCCH();
                    optionalsameAsHS_SCCH.Decode(frame, cursor, context);
                    OptionalsameAsHS_SCCH = optionalsameAsHS_SCCH;
                }
                break;
                case 1:
                {
                    var optionale_AGCH_DRX_Parameters = new Tage_AGCH_DRX_Parameters();
                    optionale_AGCH_DRX_Parameters.Decode(frame, cursor, context);
                    Optionale_AGCH_DRX_Parameters = optionale_AGCH_DRX_Parameters;
                }
                break;
            }
        }
    }
}
