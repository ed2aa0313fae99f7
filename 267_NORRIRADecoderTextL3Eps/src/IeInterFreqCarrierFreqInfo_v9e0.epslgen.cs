using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3Eps
{
    // Code generated for L3Eps message IeInterFreqCarrierFreqInfo_v9e0
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCarrierFreqInfo_v9e0
    {

        /// <summary> Formatting support for IeInterFreqCarrierFreqInfo_v9e0 </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v9e0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_CarrierFreq_v9e0 != null)
            {   
                formatData.BeginIE(FormattingDefinitions.dl_CarrierFreq_v9e0_field, ie.Optionaldl_CarrierFreq_v9e0.GetValueText());
                ie.Optionaldl_CarrierFreq_v9e0.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultiBandInfoList_v9e0 != null)
            {   
                formatData.BeginIE(FormattingDefinitions.multiBandInfoList_v9e0_field, ie.OptionalmultiBandInfoList_v9e0.GetValueText());
                ie.OptionalmultiBandInfoList_v9e0.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary> Get the value text for the IeInterFreqCarrierFreqInfo_v9e0 field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v9e0 ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeInterFreqCarrierFreqInfo_v9e0 field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v9e0 ie)
        {
            return "InterFreqCarrierFreqInfo-v9e0";
        }
    }

}
