using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_RR_3G_LIST_ID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RR_3G_LIST_ID ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("pcchPresent", ie.pccchPresent);
            formatData.AddField("u3gBaInd", ie.u3gBaInd);
            formatData.AddField("psi3ChangeMark", ie.psi3ChangeMark);
            formatData.AddField("pmoInd", ie.pmoInd);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RR_3G_LIST_ID ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_RR_3G_LIST_ID ie)
        {
            return "";
        }

    }
}
