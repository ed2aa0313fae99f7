using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMBMSGeneralInformation_v890ext_IEs
{

    public static void FormatIE(this  NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v890ext_IEs ie, FormatData formatData, TextDecoderContext context)
    { 
        if (ie.OptionalmbmsNetworkStandardTimeInformation_LCR != null)
        {
            formatData.BeginIE("mbmsNetworkStandardTimeInformation-LCR", IeMBMS_NetworkStandardTimeInformation_LCR_v890ext.GetValueText(ie.OptionalmbmsNetworkStandardTimeInformation_LCR));
      
            IeMBMS_NetworkStandardTimeInformation_LCR_v890ext.FormatIE(ie.OptionalmbmsNetworkStandardTimeInformation_LCR, formatData, context);
            formatData.EndIE();
        }

        if (ie.OptionalmbmsMICHConfiguration != null)
        {
            formatData.BeginIE("mbmsMICHConfiguration", IeMBMS_MICHConfigurationInfo_v890ext.GetValueText(ie.OptionalmbmsMICHConfiguration));
      
            IeMBMS_MICHConfigurationInfo_v890ext.FormatIE(ie.OptionalmbmsMICHConfiguration, formatData, context);
            formatData.EndIE();
        }
    }

        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v890ext_IEs ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSGeneralInformation_v890ext_IEs ie)
    {
        return "MBMSGeneralInformation_v890ext_IEs";
    }
}
} // NORRIRA.Decoder.Text.L3
