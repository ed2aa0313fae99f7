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
    public static class IeTFCS_Identity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCS_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }
            
            {
                string valueText = string.Empty;
                
                if (ie.sharedChannelIndicator == 0)
                {
                    valueText = "False";
                }
                else
                {
                    valueText = "True";
                }

                formatData.AddField("sharedChannelIndicator", valueText);
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCS_Identity ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCS_Identity ie)
        {
            return "TFCS_Identity";
        }
    }
}
