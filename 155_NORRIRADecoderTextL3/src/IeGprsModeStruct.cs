namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsModeStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsModeStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Uplink TBFs", IeDummyIE.GetValueText(ie.uplinkTbf));
            IeDummyIE.FormatIE(ie.uplinkTbf, formatData, context);
            formatData.EndIE();
            if (ie.OptionalCHA_CODE != null)
            {
                formatData.AddField("CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND, CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND)));
            }
            if (ie.OptionalGLOBAL_TS != null)
            {
                formatData.BeginIE("Global Timeslot Description", IeTimeslotDescriptionStruct.GetValueText(ie.OptionalGLOBAL_TS.globalTimeslotDescription));
                IeTimeslotDescriptionStruct.FormatIE(ie.OptionalGLOBAL_TS.globalTimeslotDescription, formatData, context);
                formatData.EndIE();
                string arrayTitle = string.Empty;
                if (ie.OptionalGLOBAL_TS.UplinkAssignmentList != null)
                {
                    formatData.BeginArray("Uplink Assignment Array", string.Empty);
                    foreach (var item in ie.OptionalGLOBAL_TS.UplinkAssignmentList)
                    {
                        formatData.BeginArrayItem(arrayTitle);
                        formatData.BeginIE(IeUplinkTbfAssignmentStruct_12_42.GetName(item), IeUplinkTbfAssignmentStruct_12_42.GetValueText(item));
                        IeUplinkTbfAssignmentStruct_12_42.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.BeginIE("Downlink TBFs", IeDummyIE.GetValueText(ie.downlinkTbf));
            IeDummyIE.FormatIE(ie.downlinkTbf, formatData, context);
            formatData.EndIE();
            string downlinkArrayTitle = string.Empty;
            if (ie.DownlinkAssignmentList != null)
            {
                formatData.BeginArray("Downlink Assignment Array", string.Empty);
                foreach (var item in ie.DownlinkAssignmentList)
                {
                    formatData.BeginArrayItem(downlinkArrayTitle);
                    formatData.BeginIE(IeDownlinkAssignmentStruct.GetName(item), IeDownlinkAssignmentStruct.GetValueText(item));
                    IeDownlinkAssignmentStruct.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsModeStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsModeStruct ie)
        {
            return "GprsModeStruct";
        }	
    }
}
