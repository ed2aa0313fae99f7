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
    // Code generated for L3Eps message IeSPS_Config
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSPS_Config
    {

        /// <summary> Formatting support for IeSPS_Config </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_Config ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsemiPersistSchedC_RNTI != null)
            {   
                formatData.BeginIE(FormattingDefinitions.semiPersistSchedC_RNTI_field, ie.OptionalsemiPersistSchedC_RNTI.GetValueText());
                ie.OptionalsemiPersistSchedC_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_ConfigDL != null)
            {   
                formatData.BeginIE(FormattingDefinitions.sps_ConfigDL_field, ie.Optionalsps_ConfigDL.GetValueText());
                ie.Optionalsps_ConfigDL.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_ConfigUL != null)
            {   
                formatData.BeginIE(FormattingDefinitions.sps_ConfigUL_field, ie.Optionalsps_ConfigUL.GetValueText());
                ie.Optionalsps_ConfigUL.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary> Get the value text for the IeSPS_Config field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_Config ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeSPS_Config field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_Config ie)
        {
            return "SPS-Config";
        }
    }

}
