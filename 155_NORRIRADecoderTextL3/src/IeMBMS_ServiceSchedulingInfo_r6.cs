using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ServiceSchedulingInfo_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceSchedulingInfo_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-TransmissionIdentity", IeMBMS_TransmissionIdentity.GetValueText(ie.mbms_TransmissionIdentity));
            IeMBMS_TransmissionIdentity.FormatIE(ie.mbms_TransmissionIdentity, formatData, context);
            
            formatData.EndIE();
            if(ie.Optionalmbms_ServiceTransmInfoList != null)
            {
                formatData.BeginIE("mbms-ServiceTransmInfoList", IeMBMS_ServiceTransmInfoList.GetValueText(ie.Optionalmbms_ServiceTransmInfoList));
                IeMBMS_ServiceTransmInfoList.FormatIE(ie.Optionalmbms_ServiceTransmInfoList, formatData, context);
                
                formatData.EndIE();
            }

            formatData.AddField("nextSchedulingperiod", ie.nextSchedulingperiod);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceSchedulingInfo_r6 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceSchedulingInfo_r6 ie)
        {
            return "MBMS_ServiceSchedulingInfo_r6";
        }
    }
}
