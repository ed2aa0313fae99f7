using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_IMEI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMEI ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("length", ie.length);
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.GetName(ie.imeiString), NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.GetValueText(ie.imeiString));
            NORRIRA.Decoder.Text.SharedUtility.IeBcdNumberString.FormatIE(ie.imeiString, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMEI ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMEI ie)
        {
            return "IMEI";
        }

    }
}
