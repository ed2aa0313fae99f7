namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDrxStatusInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDrxStatusInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Strings.famoeaaioji, ie.Sfn);
            formatData.AddField(Strings.ffauexgwkg, ie.SubFn);
            String field_Value = String.Empty;
            field_Value = String.Format(Strings.fjeeena, DrxCycleTypeTable.Lookup(ie.DrxCycleType));
            formatData.AddField(Strings.fkyiefkmkkiwq, field_Value);
            String field_Value1 = String.Empty;
            field_Value1 = String.Format(Strings.fjeeena, OndurationTimerStateTable.Lookup(ie.OndurationTimerState));
            formatData.AddField(Strings.fquqgkzrejniy, field_Value1);
            String field_Value2 = String.Empty;
            field_Value2 = String.Format(Strings.fjeeena, InactivityTimerStateTable.Lookup(ie.InactivityTimerState));
            formatData.AddField(Strings.famoqdirugfa, field_Value2);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDrxStatusInformation ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDrxStatusInformation ie)
        {
            return Strings.fcrgrexj;
        }
    }
}
