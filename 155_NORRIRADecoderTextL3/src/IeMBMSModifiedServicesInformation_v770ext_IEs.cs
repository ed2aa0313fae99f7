using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSModifiedServicesInformation_v770ext_IEs
    {
        public  static void FormatIE(this ASN1.IeMBMSModifiedServicesInformation_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmodifiedServiceList != null)
            {
                formatData.BeginIE("modifiedServiceList", ASN1Text.IeMBMS_ModifiedServiceList_v770ext.GetValueText(ie.OptionalmodifiedServiceList));
                    ASN1Text.IeMBMS_ModifiedServiceList_v770ext.FormatIE(ie.OptionalmodifiedServiceList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmib_ValueTag != null)
            {
                formatData.BeginIE("mib-ValueTag", ASN1Text.IeMIB_ValueTag.GetValueText(ie.Optionalmib_ValueTag));
                    ASN1Text.IeMIB_ValueTag.FormatIE(ie.Optionalmib_ValueTag, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeMBMSModifiedServicesInformation_v770ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeMBMSModifiedServicesInformation_v770ext_IEs ie)
        {
            return @"MBMSModifiedServicesInformation_v770ext_IEs";
        }
    }
}
