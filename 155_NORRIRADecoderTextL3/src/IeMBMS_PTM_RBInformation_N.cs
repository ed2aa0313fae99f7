using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'MBMS_PTM_RBInformation_N'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PTM_RBInformation_N
    {

        public static void FormatIE(this Messages.L3.IeMBMS_PTM_RBInformation_N ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("shortTransmissionID", IeMBMS_ShortTransmissionID.GetValueText(ie.shortTransmissionID));
            NORRIRA.Decoder.Text.L3.IeMBMS_ShortTransmissionID.FormatIE(ie.shortTransmissionID, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("logicalChIdentity", IeMBMS_LogicalChIdentity.GetValueText(ie.logicalChIdentity));
            NORRIRA.Decoder.Text.L3.IeMBMS_LogicalChIdentity.FormatIE(ie.logicalChIdentity, formatData, context);
            formatData.EndIE();


            String layer1_CombiningStatus_str = String.Empty;
            if (ie.layer1_CombiningStatus == 0)
            {
                layer1_CombiningStatus_str = "False";
            }
            else
            {
                layer1_CombiningStatus_str = "True";
            }

            formatData.AddField("layer1-CombiningStatus", layer1_CombiningStatus_str);



        }

        public static string GetValueText(this Messages.L3.IeMBMS_PTM_RBInformation_N ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeMBMS_PTM_RBInformation_N ie)
        {
            return "MBMS_PTM_RBInformation_N";
        }

    }
}
