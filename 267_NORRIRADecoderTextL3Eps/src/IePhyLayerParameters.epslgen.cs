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
    // Code generated for L3Eps message IePhyLayerParameters
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyLayerParameters
    {

        /// <summary> Formatting support for IePhyLayerParameters </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters ie, FormatData formatData, TextDecoderContext context)
        {
            string valueString = string.Empty;
            if (ie.ue_TxAntennaSelectionSupported != (int)Bool.dummyValue)
                valueString = "true";
            else
                valueString = "false";
            formatData.AddField(FormattingDefinitions.ue_TxAntennaSelectionSupported_field, valueString);
            valueString = string.Empty;
            if (ie.ue_SpecificRefSigsSupported != (int)Bool.dummyValue)
                valueString = "true";
            else
                valueString = "false";
            formatData.AddField(FormattingDefinitions.ue_SpecificRefSigsSupported_field, valueString);
        }
        
        /// <summary> Get the value text for the IePhyLayerParameters field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IePhyLayerParameters field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters ie)
        {
            return "Phy-Layer-Parameters";
        }
    }

}
