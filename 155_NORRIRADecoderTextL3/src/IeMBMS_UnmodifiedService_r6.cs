using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_UnmodifiedService_r6 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedService_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-TransmissionIdentity", Text.L3.IeMBMS_TransmissionIdentity.GetValueText(ie.mbms_TransmissionIdentity));
            Text.L3.IeMBMS_TransmissionIdentity.FormatIE(ie.mbms_TransmissionIdentity, formatData, context);
            formatData.EndIE();

            string strmbmsRequiredUEAction = string.Empty;
            {
                strmbmsRequiredUEAction = string.Format("{0}", Tables.MBMS_RequiredUEAction_UModTable.Lookup(ie.mbms_RequiredUEAction));
                formatData.AddField("mbms-RequiredUEAction", strmbmsRequiredUEAction);
            }

            if (ie.Optionalmbms_PreferredFrequency != null)
            {
                formatData.BeginIE("mbms-PreferredFrequency", Text.L3.IeMBMS_PFLIndex.GetValueText(ie.Optionalmbms_PreferredFrequency));
                Text.L3.IeMBMS_PFLIndex.FormatIE(ie.Optionalmbms_PreferredFrequency, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedService_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedService_r6 ie)
        {

            return "MBMS_UnmodifiedService_r6";
        }
    }
}
