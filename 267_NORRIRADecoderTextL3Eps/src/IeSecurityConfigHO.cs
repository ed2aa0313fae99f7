using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    // SecurityConfigHO
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityConfigHO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityConfigHO ie, FormatData formatData, TextDecoderContext context)
        {
            byte v;

            string choice = string.Empty;

            switch (ie._choice_2)
            {
                case 0: choice = "intraLTE"; break;
                case 1: choice = "interRAT"; break;
                default:
                    break;
            }

            formatData.AddField("CHOICE Option", choice);

            if (ie.OptionalintraLTE != null)
            {
                if (ie.OptionalintraLTE.OptionalsecurityAlgorithmConfig != null)
                {
                    formatData.BeginIE("securityAlgorithmConfig", IeSecurityAlgorithmConfig.GetValueText(ie.OptionalintraLTE.OptionalsecurityAlgorithmConfig));
                    IeSecurityAlgorithmConfig.FormatIE(ie.OptionalintraLTE.OptionalsecurityAlgorithmConfig, formatData, context);
                    formatData.EndIE();
                }

                string value = string.Empty;
                value = (L3.IeKeyChangeIndicator.GetValueText((byte)ie.OptionalintraLTE.keyChangeIndicator));
                formatData.AddField("keyChangeIndicator", value);

                formatData.BeginIE("nextHopChainingCount", IeNextHopChainingCount.GetValueText(ie.OptionalintraLTE.nextHopChainingCount));
                IeNextHopChainingCount.FormatIE(ie.OptionalintraLTE.nextHopChainingCount, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalinterRAT != null)
            {
                formatData.BeginIE("securityAlgorithmConfig", IeSecurityAlgorithmConfig.GetValueText(ie.OptionalinterRAT.securityAlgorithmConfig));
                IeSecurityAlgorithmConfig.FormatIE(ie.OptionalinterRAT.securityAlgorithmConfig, formatData, context);
                formatData.EndIE();

                StringBuilder sb = new StringBuilder();

                if (ie.OptionalinterRAT._OctetStringArray_nas_SecurityParamToEUTRA != null)
                {
                    foreach (var val in ie.OptionalinterRAT._OctetStringArray_nas_SecurityParamToEUTRA)
                    {
                        sb.Append(string.Format("{0} ", val));
                    }
                }

                string value = sb.ToString();

                if (ie.OptionalinterRAT._OctetStringArray_nas_SecurityParamToEUTRA != null)
                {
                   formatData.BeginArray("nas_SecurityParamToEUTRA", value);
                   foreach (var val in ie.OptionalinterRAT._OctetStringArray_nas_SecurityParamToEUTRA)
                   {
                       v = val;
                       var arrayItemName = string.Format("[{0}]", v);
                       formatData.BeginArrayItem(arrayItemName);
                       formatData.EndArrayItem();
                   }
                   formatData.EndArray();
                }
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityConfigHO ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityConfigHO ie)
        {
            return "SecurityConfigHO";
        }
    }
    
}
