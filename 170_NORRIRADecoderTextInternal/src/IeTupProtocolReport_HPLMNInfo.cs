using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_HPLMNInfo 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_HPLMNInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("type", ie.type);
            
            if (ie.Optionalhplmn != null)
            {
                formatData.BeginIE(IePlmnIdentity.GetName(ie.Optionalhplmn), IePlmnIdentity.GetValueText(ie.Optionalhplmn));
                IePlmnIdentity.FormatIE(ie.Optionalhplmn, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIMSI != null)
            {
                formatData.AddField("FirstFourIdBits", ie.OptionalIMSI.FirstFourIdBits);
                formatData.AddField("OddEvenIndic", ie.OptionalIMSI.OddEvenIndic);
                formatData.AddField("TypeOfIdentity", ie.OptionalIMSI.TypeOfIdentity);
                formatData.BeginIE(IeMobileIdentity_BCD.GetName(ie.OptionalIMSI.IMSI), IeMobileIdentity_BCD.GetValueText(ie.OptionalIMSI.IMSI));
                IeMobileIdentity_BCD.FormatIE(ie.OptionalIMSI.IMSI, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_HPLMNInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_HPLMNInfo ie)
        {
            return "HPLMNInfo";
        }
    }
}
