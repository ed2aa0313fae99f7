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
    /// Text decoder for the EV-DO Multilink Multi RLP Fwd Stats message of the Qualcomm protocol.
    /// </summary>
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoMultiMRLPFwdStats)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Multilink Multi RLP Forward Statistics")]
    public static class Qualcomm1xEvdoMultiMRLPFwdStats
    {
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPFwdStats message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField(LinkFlowIdName, message.LinkFlowId);
                formatData.AddField(RouteNumberName, string.Format(ValueWithTextFormat, message.RouteNumber, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommRouteNumberTable.Lookup(message.RouteNumber)));
                formatData.AddField(FlowProtocolName, message.FlowProtocol);
                formatData.AddField(RouteProtocolName, message.RouteProtocol);
                formatData.AddField(PacketStreamName, string.Format(ValueWithTextFormat, message.PacketStream, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommPacketStreamTable.Lookup(message.PacketStream)));
                formatData.AddField(SequenceTypeName, string.Format(ValueWithTextFormat, message.SequenceType, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommSequenceTypeTable.Lookup(message.SequenceType)));
                formatData.AddField(SequenceLengthName, message.SequenceLength);
                formatData.AddField(SequenceLengthShortName, message.SequenceLengthShort);
                formatData.BeginIE(ResetTimeName, IeQualcommTimestamp.GetValueText(message.ResetTime));
                IeQualcommTimestamp.FormatIE(message.ResetTime, formatData, context);
                formatData.EndIE();
                formatData.AddField(ATQuickNakIndCountName, message.ATQuickNakIndCount);
                formatData.AddField(ATQuickNakCountName, message.ATQuickNakCount);
                formatData.AddField(ATDelayedNakCountName, message.ATDelayedNakCount);
                formatData.AddField(ATDelayedNakDataUnitCountName, message.ATDelayedNakDataUnitCount);
                formatData.AddField(RxReTransmitBytesName, message.RxReTransmitBytes);
                formatData.AddField(RxReTransmitFramesName, message.RxReTransmitFrames);
                formatData.AddField(RxNewDataBytesName, message.RxNewDataBytes);
                formatData.AddField(RxNewDataFramesName, message.RxNewDataFrames);
                formatData.AddField(RxFirstDataUnitName, message.RxFirstDataUnit);
                formatData.AddField(RxLastDataUnitName, message.RxLastDataUnit);
                formatData.AddField(RxDuplicateDataBytesName, message.RxDuplicateDataBytes);
                formatData.AddField(RxDuplicateDataFramesName, message.RxDuplicateDataFrames);
                formatData.AddField(AbortsName, message.Aborts);
                formatData.AddField(NakAbortDataUnitsApproxName, message.NakAbortDataUnitsApprox);
                formatData.AddField(ResetsName, message.Resets);
                formatData.AddField(ATResetRequestCountName, message.ATResetRequestCount);
                formatData.AddField(ANResetAckCountName, message.ANResetAckCount);
                formatData.AddField(ANResetRequestCountName, message.ANResetRequestCount);
                formatData.BeginIE(LastRLPResetTimeName, IeQualcommTimestamp.GetValueText(message.LastRLPResetTime));
                IeQualcommTimestamp.FormatIE(message.LastRLPResetTime, formatData, context);
                formatData.EndIE();
                formatData.AddField(RxReseqQueueSizeName, message.RXReseqQueueSize);
                formatData.AddField(RxNakAbortQueueSizeName, message.RXNakAbortQueueSize);
                formatData.AddField(RxDelayedNakQueueSizeName, message.RXDelayedNakQueueSize);
                formatData.BeginIE(IeQualcommRxTotal.GetName(message.RxTotal), IeQualcommRxTotal.GetValueText(message.RxTotal));
                IeQualcommRxTotal.FormatIE(message.RxTotal, formatData, context);
                formatData.EndIE();
                formatData.AddField(NumQNInstancesName, message.NumQNInstances);
                tempArrayItemString = string.Empty;
                if ((message.QnInstances != null))
                {
                    formatData.BeginArray(QnInstancesName, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeQnInstanceData ieQnInstanceData in message.QnInstances)
                    {
                        formatData.BeginArrayItem(tempArrayItemString);
                        formatData.BeginIE(IeQnInstanceData.GetName(ieQnInstanceData), IeQnInstanceData.GetValueText(ieQnInstanceData));
                        IeQnInstanceData.FormatIE(ieQnInstanceData, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                };
            };
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPFwdStats qualcomm1xEvdoMultiMRLPFwdStats = (message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPFwdStats);
            if ((qualcomm1xEvdoMultiMRLPFwdStats != null))
            {
                FormatMessage(qualcomm1xEvdoMultiMRLPFwdStats, formatData, context);
                ret = true;
            };
            return ret;
        }
	
	static string ResetTimeName = new string(new char[] { 'Q', 'u', 'a', 'l', 'c', 'o', 'm', 'm', ' ', 'T', 'i', 'm', 'e', 's', 't', 'a', 'm', 'p' });
        static string ATQuickNakCountName = new string(new char[] { 'Q', 'u', 'i', 'c', 'k', ' ', 'N', 'a', 'k', ' ', 'C', 'o', 'u', 'n', 't' });
        static string RxReTransmitFramesName = new string(new char[] { 'R', 'x', ' ', 'R', 'e', '-', 'T', 'r', 'a', 'n', 's', 'm', 'i', 't', ' ', 'F', 'r', 'a', 'm', 'e', 's' });
        static string RxDuplicateDataFramesName = new string(new char[] { 'R', 'x', ' ', 'D', 'u', 'p', 'l', 'i', 'c', 'a', 't', 'e', ' ', 'D', 'a', 't', 'a', ' ', 'F', 'r', 'a', 'm', 'e', 's' });
        static string ATDelayedNakDataUnitCountName = new string(new char[] { 'A', 'T', ' ', 'D', 'e', 'l', 'a', 'y', 'e', 'd', ' ', 'N', 'a', 'k', ' ', 'D', 'a', 't', 'a', ' ', 'U', 'n', 'i', 't', ' ', 'C', 'o', 'u', 'n', 't' });
        static string RxFirstDataUnitName = new string(new char[] { 'R', 'x', ' ', 'F', 'i', 'r', 's', 't', ' ', 'D', 'a', 't', 'a', ' ', 'U', 'n', 'i', 't' });
        static string LinkFlowIdName = new string(new char[] { 'L', 'i', 'n', 'k', ' ', 'F', 'l', 'o', 'w', ' ', 'I', 'D' });
        static string ATQuickNakIndCountName = new string(new char[] { 'A', 'T', ' ', 'Q', 'u', 'i', 'c', 'k', ' ', 'N', 'a', 'k', ' ', 'I', 'n', 'd', ' ', 'C', 'o', 'u', 'n', 't' });
        static string SequenceLengthShortName = new string(new char[] { 'S', 'E', 'Q', '_', 'L', 'E', 'N', 'G', 'T', 'H', '_', 'S', 'H', 'O', 'R', 'T', ' ', '*' });
        static string RxNewDataBytesName = new string(new char[] { 'R', 'x', ' ', 'N', 'e', 'w', ' ', 'D', 'a', 't', 'a', ' ', 'B', 'y', 't', 'e', 's' });
        static string RxLastDataUnitName = new string(new char[] { 'R', 'x', ' ', 'L', 'a', 's', 't', ' ', 'D', 'a', 't', 'a', ' ', 'U', 'n', 'i', 't' });
        static string NakAbortDataUnitsApproxName = new string(new char[] { 'N', 'a', 'k', ' ', 'A', 'b', 'o', 'r', 't', ' ', 'D', 'a', 't', 'a', ' ', 'U', 'n', 'i', 't', 's', ',', ' ', 'A', 'p', 'p', 'r', 'o', 'x' });
        static string ANResetRequestCountName = new string(new char[] { 'A', 'N', ' ', 'R', 'e', 's', 'e', 't', ' ', 'R', 'e', 'q', 'u', 'e', 's', 't', ' ', 'C', 'o', 'u', 'n', 't' });
        static string ATResetRequestCountName = new string(new char[] { 'A', 'T', ' ', 'R', 'e', 's', 'e', 't', ' ', 'R', 'e', 'q', 'u', 'e', 's', 't', ' ', 'C', 'o', 'u', 'n', 't' });
        static string RxNewDataFramesName = new string(new char[] { 'R', 'x', ' ', 'N', 'e', 'w', ' ', 'D', 'a', 't', 'a', ' ', 'F', 'r', 'a', 'm', 'e', 's' });
        static string LastRLPResetTimeName = new string(new char[] { 'L', 'a', 's', 't', ' ', 'R', 'L', 'P', ' ', 'R', 'e', 's', 'e', 't', ' ', 'T', 'i', 'm', 'e', 's', 't', 'a', 'm', 'p' });
        static string RxDuplicateDataBytesName = new string(new char[] { 'R', 'x', ' ', 'D', 'u', 'p', 'l', 'i', 'c', 'a', 't', 'e', ' ', 'D', 'a', 't', 'a', ' ', 'B', 'y', 't', 'e', 's' });
        static string SequenceLengthName = new string(new char[] { 'S', 'E', 'Q', '_', 'L', 'E', 'N', 'G', 'T', 'H', ' ', '*' });
        static string RxReTransmitBytesName = new string(new char[] { 'R', 'x', ' ', 'R', 'e', '-', 'T', 'r', 'a', 'n', 's', 'm', 'i', 't', ' ', 'B', 'y', 't', 'e', 's' });
        static string ATDelayedNakCountName = new string(new char[] { 'A', 'T', ' ', 'D', 'e', 'l', 'a', 'y', 'e', 'd', ' ', 'N', 'a', 'k', ' ', 'C', 'o', 'u', 'n', 't' });
        static string QnInstancesName = new string(new char[] { 'M', 'u', 'l', 't', 'i', 'l', 'i', 'n', 'k', ' ', 'Q', ' ', 'I', 'n', 's', 't', 'a', 'n', 'c', 'e', ' ', 'D', 'a', 't', 'a' });
        static string ValueWithTextFormat = new string(new char[] { '{', '0', '}', ' ', '(', '{', '1', '}', ')' });
        static string FormatMessageMethodName = new string(new char[] { 'F', 'o', 'r', 'm', 'a', 't', 'M', 'e', 's', 's', 'a', 'g', 'e' });
        static string VersionName = new string(new char[] { 'V', 'e', 'r', 's', 'i', 'o', 'n' });
        static string FlowProtocolName = new string(new char[] { 'F', 'l', 'o', 'w', ' ', 'P', 'r', 'o', 't', 'o', 'c', 'o', 'l' });
        static string RouteProtocolName = new string(new char[] { 'R', 'o', 'u', 't', 'e', ' ', 'P', 'r', 'o', 't', 'o', 'c', 'o', 'l' });
        static string RxNakAbortQueueSizeName = new string(new char[] { 'Q', ' ', 'S', 'i', 'z', 'e' });
        static string AbortsName = new string(new char[] { 'A', 'b', 'o', 'r', 't', ' ', 'C', 'o', 'u', 'n', 't' });
        static string RouteNumberName = new string(new char[] { 'R', 'o', 'u', 't', 'e', ' ', 'N', 'u', 'm', 'b', 'e', 'r' });
        static string ResetsName = new string(new char[] { 'R', 'L', 'P', ' ', 'R', 'e', 's', 'e', 't', 's' });
        static string SequenceTypeName = new string(new char[] { 'S', 'E', 'Q', 'U', 'E', 'N', 'C', 'E', ' ', 'T', 'y', 'p', 'e' });
        static string RxDelayedNakQueueSizeName = new string(new char[] { 'Q', ' ', 'S', 'i', 'z', 'e' });
        static string PacketStreamName = new string(new char[] { 'S', 'T', 'R', 'E', 'A', 'M' });
        static string RxReseqQueueSizeName = new string(new char[] { 'Q', ' ', 'S', 'i', 'z', 'e' });
        static string NumQNInstancesName = new string(new char[] { 'N', 'u', 'm', ' ', 'o', 'f', ' ', 'Q', ' ', 'I', 'n', 's', 't', 'a', 'n', 'c', 'e', 's' });
        static string ANResetAckCountName = new string(new char[] { 'A', 'N', ' ', 'R', 'e', 's', 'e', 't', ' ', 'A', 'c', 'k', ' ', 'C', 'o', 'u', 'n', 't' });
    }
}
