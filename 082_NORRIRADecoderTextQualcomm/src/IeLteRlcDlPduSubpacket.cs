namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcDlPduSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlPduSubpacket ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Radio Bearer Configuration Index", @ie.RadioBearerConfigurationIndex);
            string RadioBearerModeText = string.Empty;
            RadioBearerModeText = string.Format(@"{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.LteRlcRadioBearerModeTable.Lookup(@ie.RadioBearerMode));
            formatData.AddField("Radio Bearer Mode", @RadioBearerModeText);
            formatData.AddField("SN Length", @ie.SnLength);
            if (ie.LogMask != 0)
            {
                formatData.BeginBitmaskTable(@ie.LogMask, "Log Mask", string.Empty);
                for (int i = 8; i >= 0; i--)
                {
                    formatData.AddComment(NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.LogMaskDownlinkPduBitMaskTable.Lookup(i, @ie.LogMask));
                }

                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(@ie.LogMask, "Log Mask", NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.LogMaskDownlinkPduBitMaskTable.Lookup(0, @ie.LogMask));
                formatData.EndBitmaskTable();
            }

            formatData.AddField("VR(R)", @ie.VrR);
            formatData.AddField("VR(X)", @ie.VrX);
            formatData.AddField("VR(MS)", @ie.VrMs);
            formatData.AddField("VR(H)", @ie.VrH);
            formatData.AddField("Number of PDU Logged", @ie.NumberOfPduLogged);
            string arrayItemName = string.Empty;
            if (@ie.PduLogged != null)
            {
                formatData.BeginArray("PDU Logged", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlPduSubpacket.PduLoggedElement item_1 in ie.PduLogged)
                {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.AddField("Reserved", @item_1.Reserved);
                    if (item_1.OptionalValid != null)
                    {
                        formatData.AddField("SysFrameNumber", @item_1.OptionalValid.SysFrameNumber);
                        formatData.AddField("SubFrameNumber", @item_1.OptionalValid.SubFrameNumber);
                    }

                    if (item_1.OptionalInvalid != null)
                    {
                        formatData.AddField("Invalid SysFrameNumber", @item_1.OptionalInvalid.InvalidSysFrameNumber);
                        formatData.AddField("Invalid SubFrameNumber", @item_1.OptionalInvalid.InvalidSubFrameNumber);
                    }

                    formatData.AddField("PDU Size", @item_1.PduSize);
                    formatData.AddField("Number of Bytes Logged", @item_1.NumberOfBytesLogged);
                    if (item_1.OptionalPduStatus != null)
                    {
                        string PduStatusText = string.Empty;
                        PduStatusText = string.Format(@"{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PduStatusTable.Lookup(@item_1.OptionalPduStatus.Value));
                        formatData.AddField("PDU Status", PduStatusText);
                    }

                    string Log_IndText = string.Empty;
                    if (item_1.LogBuffert != null)
                    {
                        formatData.BeginArray("Log Buffer", string.Empty);
                        foreach (byte item_2 in item_1.LogBuffert)
                        {
                            Log_IndText = string.Format(@"{0}", @item_2);
                            formatData.BeginArrayItem(Log_IndText);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlPduSubpacket ie)
        {
            string retValue = string.Empty;
            return retValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcDlPduSubpacket ie)
        {
            return "Lte Rlc Dl Pdu";
        }
    }
}
