using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeInterRATHandoverInfo_v790ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v790ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportForEDPCCHPowerBoosting != null)
            {
                formatData.BeginIE("supportForEDPCCHPowerBoosting: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForEDPCCHPowerBoosting));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForEDPCCHPowerBoosting, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v790ext_IEs ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v790ext_IEs ie)
        {
            return "InterRATHandoverInfo_v790ext_IEs";
        }
    }
}
