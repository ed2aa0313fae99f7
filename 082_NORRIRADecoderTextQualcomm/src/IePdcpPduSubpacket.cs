namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpPduSubpacket
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduSubpacket ie, 
                    FormatData formatData, 
                    TextDecoderContext context)
        {

            if (ie.OptionalUnhandledVersion != null)
            {
                formatData.BeginIE("NORRIRA.Decoder.Messages.Qualcomm.IeDummyIE", 
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("Rb Cfgidx", ie.RbCfgidx);
            string radioBearerModeField = String.Empty;
            radioBearerModeField = String.Format(Context.IntegerToString, ie.RadioBearerMode);
            formatData.AddField("Radio Bearer Mode", radioBearerModeField);
            formatData.AddField("Sn Length", ie.SnLength);
            formatData.AddField("Number Of Pdus", ie.NumberOfPdus);
            string pdusItemText = String.Empty;
            if (ie.Pdus != null)
            {
                formatData.BeginArray("Pdus", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduSubpacket.PdusElement pdusItem in ie.Pdus)
                {
                    formatData.BeginArrayItem(pdusItemText);
                    formatData.AddField("Pdu Size", pdusItem.PduSize);
                    formatData.AddField("Logged Bytes", pdusItem.LoggedBytes);
                    formatData.AddField("Reserved", pdusItem.Reserved);
                    formatData.AddField("Sys Frame Number", pdusItem.SysFrameNumber);
                    formatData.AddField("Sub Frame Number", pdusItem.SubFrameNumber);
                    formatData.BeginIE(
                            NORRIRA.Decoder.Text.Qualcomm.IePdcpPduHeader.GetName(pdusItem.pdcpPduHeader), 
                            NORRIRA.Decoder.Text.Qualcomm.IePdcpPduHeader.GetValueText(pdusItem.pdcpPduHeader));
                    NORRIRA.Decoder.Text.Qualcomm.IePdcpPduHeader.FormatIE(pdusItem.pdcpPduHeader, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduSubpacket ie)
        {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduSubpacket ie)
        {
            return "PdcpPduSubpacket";
        }
    }
}
