namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text decoder for the EV-DO Rev A Reverse Link Gains message of the Qualcomm protocol.
    /// </summary>
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkGains)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Rev A Reverse Link Gains")]
    public static class Qualcomm1xEvdoRevAReverseLinkGains
    {
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkGains message, FormatData formatData, TextDecoderContext context)
        {
            string tempArrayItemString;
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if ((methodInfo != null))
                {
                    methodInfo.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField(VersionName, message.Version);
                formatData.AddField(NumRecordsName, message.NumRecords);
                if ((message.SubFrameInfo != null))
                {
                    formatData.BeginArray(SubFrameInfoName, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkGains.SubFrameInfoElement subFrameInfoElement in message.SubFrameInfo)
                    {
                        tempArrayItemString = string.Empty;
                        formatData.BeginArrayItem(tempArrayItemString);
                        formatData.AddField(SubFrameNumberName, subFrameInfoElement.SubFrameNumber);
                        formatData.AddField(TxThrottleName, subFrameInfoElement.TxThrottle);
                        formatData.AddField(TxMaxPowerName, subFrameInfoElement.TxMaxPower);
                        formatData.AddField(TxMinPowerName, subFrameInfoElement.TxMinPower);
                        formatData.AddField(RpcName, subFrameInfoElement.RPC);
                        formatData.AddField(PaEnabledName, subFrameInfoElement.PaEnabled);
                        formatData.AddField(TransmissionModeName, subFrameInfoElement.TransmissionMode);
                        formatData.AddField(SubPacketNumberName, subFrameInfoElement.SubPacketNumber);
                        formatData.AddField(PacketSizeIndexName, subFrameInfoElement.PacketSizeIndex);
                        formatData.AddField(PilotGainHalfSlot0Name, subFrameInfoElement.PilotGainHalfSlot0);
                        formatData.AddField(AckGainHalfSlot0Name, subFrameInfoElement.AckGainHalfSlot0);
                        formatData.AddField(PilotGainHalfSlot1Name, subFrameInfoElement.PilotGainHalfSlot1);
                        formatData.AddField(RriGainHalfSlot1Name, subFrameInfoElement.RRIGainHalfSlot1);
                        formatData.AddField(DscGainHalfSlot1Name, subFrameInfoElement.DSCGainHalfslot1);
                        formatData.AddField(DrcGainHalfSlot1Name, subFrameInfoElement.DRCGainHalfslot1);
                        formatData.AddField(DataGainHalfSlot1Name, subFrameInfoElement.DataGainHalfSlot1);
                        formatData.AddField(AuxGainHalfSlot1Name, subFrameInfoElement.AuxGainHalfSlot1);
                        formatData.AddField(TxOpenLoopName, subFrameInfoElement.TxOpenLoop_x256);
                        formatData.AddField(TxTotalName, subFrameInfoElement.TxTotal_x256);
                        formatData.AddField(TxPilotName, subFrameInfoElement.TxPilot_x256);
                        formatData.AddField(TxAdjustName, subFrameInfoElement.TxAdjust_x256);
                        formatData.AddField(PaHeadroomName, subFrameInfoElement.PaHeadroom_x4);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                };
            };
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkGains qualcomm1xEvdoRevAReverseLinkGains = (message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkGains);
            if ((qualcomm1xEvdoRevAReverseLinkGains != null))
            {
                FormatMessage(qualcomm1xEvdoRevAReverseLinkGains, formatData, context);
                ret = true;
            };
            return ret;
        }
	
	static string VersionName = new string(new char[] { 'V', 'e', 'r', 's', 'i', 'o', 'n' });
	static string SubFrameNumberName = new string(new char[] { 'S', 'u', 'b', '_', 'F', 'r', 'a', 'm', 'e', ' ', 'N', 'u', 'm', 'b', 'e', 'r' });
	static string TxMinPowerName = new string(new char[] { 'M', 'i', 'n', ' ', 'U', 'L', ' ', 'P', 'o', 'w', 'e', 'r' });
	static string RpcName = new string(new char[] { 'R', 'P', 'C', ' ', 'V', 'a', 'l', 'u', 'e' });
	static string PaEnabledName = new string(new char[] { 'P', 'A', ' ', 'E', 'n', 'a', 'b', 'l', 'e', 'd' });
	static string SubPacketNumberName = new string(new char[] { 'S', 'u', 'b', '_', 'P', 'a', 'c', 'k', 'e', 't', ' ', 'N', 'u', 'm', 'b', 'e', 'r' });
	static string PacketSizeIndexName = new string(new char[] { 'P', 'a', 'c', 'k', 'e', 't', ' ', 'S', 'i', 'z', 'e', ' ', 'I', 'n', 'd', 'e', 'x' });
	static string AckGainHalfSlot0Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '0', ' ', 'A', 'C', 'K' });
	static string RriGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'R', 'R', 'I' });
	static string TxPilotName = new string(new char[] { 'T', 'x', ' ', 'P', 'i', 'l', 'o', 't' });
	static string TxAdjustName = new string(new char[] { 'T', 'o', 't', 'a', 'l' });
	static string PaHeadroomName = new string(new char[] { 'P', 'A', ' ', 'H', 'e', 'a', 'd', 'r', 'o', 'o', 'm' });
	static string PilotGainHalfSlot0Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '0', ' ', 'P', 'i', 'l', 'l', 'o', 't' });
	static string TxThrottleName = new string(new char[] { 'M', 'a', 'x', ' ', 'T', 'X', ' ', 'T', 'h', 'r', 'o', 't', 't', 'l', 'e' });
	static string TransmissionModeName = new string(new char[] { 'T', 'r', 'a', 'n', 's', 'm', 'i', 's', 's', 'i', 'o', 'n', ' ', 'M', 'o', 'd', 'e' });
	static string TxTotalName = new string(new char[] { 'T', 'x', ' ', 'T', 'o', 't', 'a', 'l' });
	static string PilotGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'P', 'i', 'l', 'l', 'o', 't' });
	static string DataGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'D', 'a', 't', 'a' });
	static string TxMaxPowerName = new string(new char[] { 'M', 'a', 'x', ' ', 'U', 'L', ' ', 'P', 'o', 'w', 'e', 'r' });
	static string TxOpenLoopName = new string(new char[] { 'T', 'x', ' ', 'O', 'p', 'e', 'n', ' ', 'L', 'o', 'o', 'p' });
	static string NumRecordsName = new string(new char[] { 'N', 'u', 'm', ' ', 'R', 'e', 'c', 'o', 'r', 'd', 's' });
	static string SubFrameInfoName = new string(new char[] { 'S', 'u', 'b', ' ', 'F', 'r', 'a', 'm', 'e', ' ', 'I', 'n', 'f', 'o' });
	static string AuxGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'A', 'u', 'x' });
	static string DscGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'D', 'S', 'C' });
	static string FormatMessageMethodName = new string(new char[] { 'F', 'o', 'r', 'm', 'a', 't', 'M', 'e', 's', 's', 'a', 'g', 'e' });
	static string DrcGainHalfSlot1Name = new string(new char[] { 'H', 'a', 'l', 'f', ' ', 'S', 'l', 'o', 't', ' ', '1', ' ', 'D', 'R', 'C' });
    }
}
