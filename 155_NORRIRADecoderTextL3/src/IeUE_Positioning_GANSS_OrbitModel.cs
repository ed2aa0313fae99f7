using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_OrbitModel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_OrbitModel ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalkeplerianParameters != null)
            {
                formatData.BeginIE("keplerianParameters", IeKeplerianParameters.GetValueText(ie.OptionalkeplerianParameters));
                IeKeplerianParameters.FormatIE(ie.OptionalkeplerianParameters, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_OrbitModel ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_OrbitModel ie)
        {
            return "UE_Positioning_GANSS_OrbitModel";
        }
    }
}
