#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteUlAmRb 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteUlAmRb ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RB Id", string.Format("{0} - {1}", ie.RbId, global::NORRIRA.Decoder.Text.BraneNia.Tables.RbIdTable.Lookup(ie.RbId)));
            formatData.AddField("Active", string.Format("{0} - {1}", ie.Active, global::NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(ie.Active)));
            string sModeString = string.Empty;
            sModeString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LteRbTypeTable.Lookup(ie.Mode));
            formatData.AddField("Mode", sModeString);
            formatData.AddField("t_PollRetransmit", ie.TPollRetransmit);
            formatData.AddField("maxRetx_Threshold", ie.MaxRetransmitThreshold);
            string sPollPDUString = string.Empty;
            if ( 65535 == ie.PollPDU )
                sPollPDUString = "Infinity";
            else if ( ( 4 > ie.PollPDU ) || ( 256 < ie.PollPDU ) )
                sPollPDUString = string.Format("{0}", ie.PollPDU);
            else
                sPollPDUString = string.Format("{0}", ie.PollPDU);
            formatData.AddField("Poll_PDU", sPollPDUString);
            string sPollByteString = string.Empty;
            if ( uint.MaxValue == ie.PollByte )
                sPollByteString = "Infinity";
            else if ( ( 25000 > ie.PollByte ) || ( 3000000 < ie.PollByte ) )
                sPollByteString = string.Format("{0}", ie.PollByte);
            else
                sPollByteString = string.Format("{0}", ie.PollByte);
            formatData.AddField("Poll_Byte", sPollByteString);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteUlAmRb ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteUlAmRb ie)
        {
            return "LTE UL AM INFORMATION";
        }
    }
}
