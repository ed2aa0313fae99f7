using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGrantRecordItem
    {      
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeGrantRecordItem ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.AddField("DlGrantValid", ie.DlGrantValid );
            formatData.AddField("ServingCellIndex", ie.ServingCellIndex );
            string format = string.Empty;
            format = string.Format("{0}", DlGrantFormatTypeTable.Lookup(ie.DlGrantFormatType) );
            formatData.AddField("DlGrantFormatType", format );
            formatData.AddField("NumAckNakBits", ie.NumAckNakBits );
            formatData.AddField("DlGrantTpcCommand", ie.DlGrantTpcCommand );
            formatData.AddField("DAI", ie.DAI );
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGrantRecordItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGrantRecordItem ie)
        {
            return "IeGrantRecordItem";
        }
    }
}
