namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRP_Message
    {
        public static void FormatIE(this Messages.L3.IeRP_Message ie, FormatData formatData, TextDecoderContext context)
        {
            string MTIstring = string.Empty;
            if (context.Direction == MessageDirection.Uplink)
            {
                MTIstring = string.Format("({0}) {1}", ie.MTI, RP_MTI_ULTable.Lookup(ie.MTI));
            }
            else if (context.Direction == MessageDirection.Downlink)
            {
                MTIstring = string.Format("({0}) {1}", ie.MTI, RP_MTI_DLTable.Lookup(ie.MTI));
            }
            formatData.AddField("Message type indicator (MTI)", MTIstring);
            formatData.AddField("RP-Message reference", ie.RP_MessageReference);
            if (ie.OptionalNW_TO_MS != null)
            {
                if (ie.OptionalNW_TO_MS.OptionalDlRpData != null)
                {
                    formatData.BeginIE(IeRP_DATA.GetName(ie.OptionalNW_TO_MS.OptionalDlRpData), IeRP_DATA.GetValueText(ie.OptionalNW_TO_MS.OptionalDlRpData));
                    ie.OptionalNW_TO_MS.OptionalDlRpData.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNW_TO_MS.OptionalDlRpAck != null)
                {
                    formatData.BeginIE(IeRP_ACK.GetName(ie.OptionalNW_TO_MS.OptionalDlRpAck), IeRP_ACK.GetValueText(ie.OptionalNW_TO_MS.OptionalDlRpAck));
                    ie.OptionalNW_TO_MS.OptionalDlRpAck.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNW_TO_MS.OptionalDlRpError != null)
                {
                    formatData.BeginIE(IeRP_ERROR.GetName(ie.OptionalNW_TO_MS.OptionalDlRpError), IeRP_ERROR.GetValueText(ie.OptionalNW_TO_MS.OptionalDlRpError));
                    ie.OptionalNW_TO_MS.OptionalDlRpError.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalMS_TO_NW != null)
            {
                if (ie.OptionalMS_TO_NW.OptionalUlRpData != null)
                {
                    formatData.BeginIE(IeRP_DATA.GetName(ie.OptionalMS_TO_NW.OptionalUlRpData), IeRP_DATA.GetValueText(ie.OptionalMS_TO_NW.OptionalUlRpData));
                    ie.OptionalMS_TO_NW.OptionalUlRpData.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalMS_TO_NW.OptionalUlRpAck != null)
                {
                    formatData.BeginIE(IeRP_ACK.GetName(ie.OptionalMS_TO_NW.OptionalUlRpAck), IeRP_ACK.GetValueText(ie.OptionalMS_TO_NW.OptionalUlRpAck));
                    ie.OptionalMS_TO_NW.OptionalUlRpAck.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalMS_TO_NW.OptionalUlRpError != null)
                {
                    formatData.BeginIE(IeRP_ERROR.GetName(ie.OptionalMS_TO_NW.OptionalUlRpError), IeRP_ERROR.GetValueText(ie.OptionalMS_TO_NW.OptionalUlRpError));
                    ie.OptionalMS_TO_NW.OptionalUlRpError.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalMS_TO_NW.OptionalUlRpSmma != null)
                {
                    formatData.BeginIE(IeRP_SMMA.GetName(ie.OptionalMS_TO_NW.OptionalUlRpSmma), IeRP_SMMA.GetValueText(ie.OptionalMS_TO_NW.OptionalUlRpSmma));
                    ie.OptionalMS_TO_NW.OptionalUlRpSmma.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeRP_Message ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRP_Message ie)
        {
            return "RP_Message";
        }
    }
}
