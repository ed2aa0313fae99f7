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
    // Code generated for L3Eps message IePaging_v1130_IEs
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePaging_v1130_IEs
    {

        /// <summary> Formatting support for IePaging_v1130_IEs </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaleab_ParamModification_r11 != null)
            {   
                formatData.BeginIE(FormattingDefinitions.pelvavel_ParamModification_r11_field, ie.Optionaleab_ParamModification_r11.GetValueText());
                ie.Optionaleab_ParamModification_r11.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary> Get the value text for the IePaging_v1130_IEs field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v1130_IEs ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IePaging_v1130_IEs field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePaging_v1130_IEs ie)
        {
            return "Paging-v1130-IEs";
        }
    }

}
