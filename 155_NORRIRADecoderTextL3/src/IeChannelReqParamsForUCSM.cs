using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelReqParamsForUCSM 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelReqParamsForUCSM ie, FormatData formatData, TextDecoderContext context)
       {
        formatData.BeginIE("availableAP-SignatureList", IeAvailableAP_SignatureList.GetValueText(ie.availableAP_SignatureList));
        IeAvailableAP_SignatureList.FormatIE(ie.availableAP_SignatureList, formatData, context);
        formatData.EndIE();
        if (ie.OptionalavailableAP_SubchannelList != null) 
        {
        formatData.BeginIE("availableAP-SubchannelList", IeAvailableAP_SubchannelList.GetValueText(ie.OptionalavailableAP_SubchannelList));
        IeAvailableAP_SubchannelList.FormatIE(ie.OptionalavailableAP_SubchannelList, formatData, context);
        formatData.EndIE();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelReqParamsForUCSM ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelReqParamsForUCSM ie)
       {
        return "ChannelReqParamsForUCSM";
       }
    }
}
