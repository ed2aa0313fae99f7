using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using DecoderMessages = NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA UL MAC Configuration")]
    [MessageAttribute(0xE40D)]
    public static class QualcommTdscdmaUlMacCfgLogPacket
    {
        private static void FormatMessage(
            DecoderMessages.QualcommTdscdmaUlMacCfgLogPacket message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addition = 
                    TextUtility
                        .GetFormatMessageMethod(
                            "Formatting.FormatMessageMethodName",
                            System.Reflection.Assembly.GetExecutingAssembly());
                if (addition != null)
                {
                    addition.Invoke(
    					null,
    					new Object[]
    					{
    						message,
    						formatData,
    						context
    					});
                }
                formatData.AddField(
					"Formatting.Version",
					message.Version);
                formatData.AddField(
					"Formatting.NumTransportChannels",
					message.NumTrch);
                formatData.AddField(
					"Formatting.CiperingFlag",
					message.CiperingFlag);
                formatData.AddField(
					"Formatting.CiperingKeyId",
					message.CiperingKeyId);
                formatData.AddField(
					"Formatting.HyperFrameNumber",
					message.HyperFrameNumber);
                if (message.TrchInfo != null)
                {
                    String strArrayItem0 = String.Empty;
                    formatData.BeginArray("Formatting.TransportChannelInformation", String.Empty);
                    foreach (DecoderMessages.QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement trchInfoElement in message.TrchInfo)
                    {
                        formatData.BeginArrayItem(strArrayItem0);
                        formatData.AddField(
					        "Formatting.TransportChannelIdentifierTrchId",
					        trchInfoElement.TrchId);
                        String strField0 = String.Empty;
                        strField0 = String.Format("0x{0:X}", trchInfoElement.TrchType);
                        formatData.AddField(
					        "Formatting.TransportChannelTypeTrchType",
					        strField0);
                        formatData.AddField(
					        "Formatting.NumberOfLogicalChannelsNumLogChan",
					        trchInfoElement.NumLogChan);
                        String strArrayItem1 = String.Empty;
                        if (trchInfoElement.LogicalChanInfo != null)
                        {
                            formatData.BeginArray("Formatting.LogicalChannelInformation", String.Empty);
                            foreach (DecoderMessages.QualcommTdscdmaUlMacCfgLogPacket.TrchInfoElement.LogicalChanInfoElement logicalChanInfoElement in trchInfoElement.LogicalChanInfo)
                            {
                                formatData.BeginArrayItem(strArrayItem1);
                                formatData.AddField(
					                "Formatting.RlcId",
					                logicalChanInfoElement.RlcId);
                                String strField1 = String.Empty;
                                strField1 = String.Format("0x{0:X}", logicalChanInfoElement.ChanType);
                                formatData.AddField(
					                "Formatting.ChannelType",
					                strField1);
                                String strField2 = String.Empty;
                                strField2 = String.Format("0x{0:X}", logicalChanInfoElement.ChanMode);
                                formatData.AddField(
					                "Formatting.ChannelMode",
					                strField2);
                                formatData.AddField(
					                "Formatting.RbId",
					                logicalChanInfoElement.RbId);
                                formatData.AddField(
					                "Formatting.MacId",
					                logicalChanInfoElement.MacId);
                                formatData.AddField(
					                "Formatting.MacPriority",
					                logicalChanInfoElement.MacPriority);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            System.Boolean isFormatted = false;
            DecoderMessages.QualcommTdscdmaUlMacCfgLogPacket dmQTdscdmaUlMacCfgLogPacket = message as DecoderMessages.QualcommTdscdmaUlMacCfgLogPacket;
            if (dmQTdscdmaUlMacCfgLogPacket != null)
            {
                FormatMessage(
                    dmQTdscdmaUlMacCfgLogPacket,
                    formatData,
                    context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
