using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRRCConnectionRequest_v7e0ext_IEs
    {

        public static void FormatIE(this TpMessages.IeRRCConnectionRequest_v7e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportForCSVoiceoverHSPA != null)
            {
                formatData.BeginIE("supportForCSVoiceoverHSPA: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForCSVoiceoverHSPA));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForCSVoiceoverHSPA, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IeRRCConnectionRequest_v7e0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeRRCConnectionRequest_v7e0ext_IEs ie)
        {
            return "RRCConnectionRequest_v7e0ext_IEs";
        }

    }
}
