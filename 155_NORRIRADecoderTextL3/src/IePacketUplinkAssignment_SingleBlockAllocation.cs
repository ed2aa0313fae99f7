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
    public static class IePacketUplinkAssignment_SingleBlockAllocation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_SingleBlockAllocation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timeslot Number", ie.Timeslot);
            if (ie.OptionalPWR != null)
            {
                formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalPWR.Alpha, AlphaTable.Lookup(ie.OptionalPWR.Alpha)));
                formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalPWR.Gamma * 2));
            }
            IeBtsPowerControlParamWrapper.FormatIE(ie.BtsPwrCtrl, formatData, context);
            formatData.BeginIE("TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.TbfStartingTime));
            IeStartingFrameNumberDescription.FormatIE(ie.TbfStartingTime, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_SingleBlockAllocation ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_SingleBlockAllocation ie)
        {
            return "Single Block Allocation Struct";
        }	
    }
}
