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
    /// Text decoder for the EV-DO Rev A Reverse Link ARQ Status message of the Qualcomm protocol.
    /// </summary>
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkArqStatus)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Rev A Reverse Link ARQ Status")]
    public static class Qualcomm1xEvdoRevAReverseLinkArqStatus
    {
        
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkArqStatus message, FormatData formatData, TextDecoderContext context)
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
                if ((message.Records != null))
                {
                    formatData.BeginArray(RecordsName, string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkArqStatus.RecordsElement recordsElement in message.Records)
                    {
                        tempArrayItemString = string.Empty;
                        formatData.BeginArrayItem(tempArrayItemString);
                        formatData.AddField(SubFrameNumberName, recordsElement.SubFrameNumber);
                        formatData.AddField(PacketIdName, recordsElement.PacketId);
                        formatData.AddField(HarqName, string.Format(ValueWithTextFormat, recordsElement.HARQ, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommHarqReceivedTable.Lookup(recordsElement.HARQ)));
                        formatData.AddField(ParqName, string.Format(ValueWithTextFormat, recordsElement.PARQ, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommParqReceivedTable.Lookup(recordsElement.PARQ)));
                        formatData.AddField(PacketStatusName, string.Format(ValueWithTextFormat, recordsElement.PacketStatus, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommPacketStatusTable.Lookup(recordsElement.PacketStatus)));
                        formatData.AddField(AuxPilotEnabledName, recordsElement.AuxPilotEnabled);
                        formatData.AddField(TransmissionModeName, string.Format(ValueWithTextFormat, recordsElement.TransmissionMode, global::NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommTransmissionModeTable.Lookup(recordsElement.TransmissionMode)));
                        formatData.AddField(InterlaceName, recordsElement.Interlace);
                        formatData.AddField(SubPacketNumberName, recordsElement.SubPacketNumber);
                        formatData.AddField(PacketSizeIndexName, string.Format(ValueWithTextFormat, recordsElement.PacketSizeIndex, global::NORRIRA.Decoder.Text.Qualcomm.Tables.Qualcomm1285_PacketSizeTable.Lookup(recordsElement.PacketSizeIndex)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                };
            };
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkArqStatus qualcomm1xEvdoRevAReverseLinkArqStatus = (message as global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkArqStatus);
            if ((qualcomm1xEvdoRevAReverseLinkArqStatus != null))
            {
                FormatMessage(qualcomm1xEvdoRevAReverseLinkArqStatus, formatData, context);
                ret = true;
            };
            return ret;
        }
	
	static string VersionName = new string(new char[] { 'V', 'e', 'r', 's', 'i', 'o', 'n' });
	static string NumRecordsName = new string(new char[] { 'N', 'u', 'm', ' ', 'R', 'e', 'c', 'o', 'r', 'd', 's' });
	static string SubPacketNumberName = new string(new char[] { 'S', 'u', 'b', '_', 'P', 'a', 'c', 'k', 'e', 't', ' ', 'N', 'u', 'm', 'b', 'e', 'r' });
	static string InterlaceName = new string(new char[] { 'I', 'n', 't', 'e', 'r', 'l', 'a', 'c', 'e' });
	static string PacketIdName = new string(new char[] { 'P', 'a', 'c', 'k', 'e', 't', ' ', 'I', 'd' });
	static string AuxPilotEnabledName = new string(new char[] { 'A', 'u', 'x', ' ', 'P', 'i', 'l', 'o', 't', ' ', 'E', 'n', 'a', 'b', 'l', 'e', 'd' });
	static string SubFrameNumberName = new string(new char[] { 'S', 'u', 'b', '_', 'F', 'r', 'a', 'm', 'e', ' ', 'N', 'u', 'm', 'b', 'e', 'r' });
	static string TransmissionModeName = new string(new char[] { 'T', 'r', 'a', 'n', 's', 'm', 'i', 's', 's', 'i', 'o', 'n', ' ', 'M', 'o', 'd', 'e' });
	static string FormatMessageMethodName = new string(new char[] { 'F', 'o', 'r', 'm', 'a', 't', 'M', 'e', 's', 's', 'a', 'g', 'e' });
	static string PacketSizeIndexName = new string(new char[] { 'P', 'a', 'c', 'k', 'e', 't', ' ', 'S', 'i', 'z', 'e', ' ', 'I', 'n', 'd', 'e', 'x' });
	static string RecordsName = new string(new char[] { 'R', 'e', 'c', 'o', 'r', 'd', 's' });
	static string HarqName = new string(new char[] { 'H', 'A', 'R', 'Q' });
	static string ParqName = new string(new char[] { 'P', 'A', 'R', 'Q' });
	static string PacketStatusName = new string(new char[] { 'P', 'a', 'c', 'k', 'e', 't', ' ', 'S', 't', 'a', 't', 'u', 's' });
	static string ValueWithTextFormat = new string(new char[] { '{', '0', '}', ' ', '(', '{', '1', '}', ')' });
    }
}
