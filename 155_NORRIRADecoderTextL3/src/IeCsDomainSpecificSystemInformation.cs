using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCsDomainSpecificSystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCsDomainSpecificSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDATA != null)
            {
                formatData.BeginIE(IeT3212.GetName(ie.OptionalDATA.T3212), IeT3212.GetValueText(ie.OptionalDATA.T3212));
                ie.OptionalDATA.T3212.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.AddField("Attach-Detach Allowed (ATT)", string.Format("({0}) {1}", ie.OptionalDATA.ATT, ATTTable.Lookup(ie.OptionalDATA.ATT)));
            }

            if (ie.OptionalNotEnoughData != null)
            {
                formatData.BeginIE("Not enough data bits to hold T3212 + ATT", IeDummyIE.GetValueText(ie.OptionalNotEnoughData));
                ie.OptionalNotEnoughData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCsDomainSpecificSystemInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCsDomainSpecificSystemInformation ie)
        {
            return "CS Domain Specific System Information";
        }
    }
}
