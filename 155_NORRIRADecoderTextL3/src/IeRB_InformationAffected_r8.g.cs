using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeRB_InformationAffected_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));
            IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo_r8.GetValueText(ie.rb_MappingInfo));
            IeRB_MappingInfo_r8.FormatIE(ie.rb_MappingInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected_r8 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected_r8 ie)
        {
            return "RB_InformationAffected_r8";
        }
    }
}
