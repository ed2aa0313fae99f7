using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcUlPduSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlPduSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RadioBearerConfigurationIndex", ie.RadioBearerConfigurationIndex);
            string valueStringRadioBearerModeTable = string.Format("{0}", LteRlcRadioBearerModeTable.Lookup(ie.RadioBearerMode));
            formatData.AddField("RadioBearerMode", valueStringRadioBearerModeTable);
            formatData.AddField("SequenceLength", ie.SequenceLength);
            if (ie.LogMask != 0)
            {
                formatData.BeginBitmaskTable(ie.LogMask, "LogMask", string.Empty);
                for (int nBit = 8; nBit >= 0; nBit--)
                {
                    formatData.AddComment(LogMaskUplinkPduBitMaskTable.Lookup(nBit, ie.LogMask));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.LogMask, "LogMask", LogMaskUplinkPduBitMaskTable.Lookup(0, ie.LogMask));
                formatData.EndBitmaskTable();
            }
            formatData.AddField("VtA", ie.VtA);
            formatData.AddField("VtS", ie.VtS);
            formatData.AddField("PduWithoutPoll", ie.PduWithoutPoll);
            formatData.AddField("ByteWithoutPoll", ie.ByteWithoutPoll);
            formatData.AddField("PollSn", ie.PollSn);
            formatData.AddField("NumberOfPduLogged", ie.NumberOfPduLogged);
            string index = string.Empty;
            if (ie.PduLogged != null)
            {
                formatData.BeginArray("PduLogged", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlPduSubpacket.PduLoggedElement pduLoggedelement in ie.PduLogged)
                {
                    formatData.BeginArrayItem(index);
                    formatData.AddField("Reserved", pduLoggedelement.Reserved);
                    if (pduLoggedelement.OptionalValid != null)
                    {
                        formatData.AddField("SysFrameNumber", pduLoggedelement.OptionalValid.SysFrameNumber);
                        formatData.AddField("SubFrameNumber", pduLoggedelement.OptionalValid.SubFrameNumber);
                    }
                    if (pduLoggedelement.OptionalInvalid != null)
                    {
                        formatData.AddField("InvalidSysFrameNumber", pduLoggedelement.OptionalInvalid.InvalidSysFrameNumber);
                        formatData.AddField("InvalidSubFrameNumber", pduLoggedelement.OptionalInvalid.InvalidSubFrameNumber);
                    }
                    formatData.AddField("PduSize", pduLoggedelement.PduSize);
                    formatData.AddField("NumberOfBytesLogged", pduLoggedelement.NumberOfBytesLogged);
                    if (pduLoggedelement.OptionalPduStatus != null)
                    {
                        string valueStringAMDPduStatus = string.Empty;
                        valueStringAMDPduStatus = string.Format("{0}", PduStatusTable.Lookup(pduLoggedelement.OptionalPduStatus.Value));
                        formatData.AddField("PduStatus", valueStringAMDPduStatus);
                    }
                    string valueStringLogBuf = string.Empty;
                    if (pduLoggedelement.LogBuffer != null)
                    {
                        formatData.BeginArray("LogBuffer", string.Empty);
                        foreach (var vLogBuf in pduLoggedelement.LogBuffer)
                        {
                            valueStringLogBuf = string.Format("{0}", vLogBuf);
                            formatData.BeginArrayItem(valueStringLogBuf);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlPduSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcUlPduSubpacket ie)
        {
            return "IeLteRlcUlPduSubpacket";
        }
    }
}
