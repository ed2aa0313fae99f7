using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCbsSerialNo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCbsSerialNo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Geographical Scope (GS) indicator", string.Format("({0}) {1}", ie.GS, NORRIRA.Decoder.Text.L3.Tables.CbsGSModesTable.Lookup((UInt32)ie.GS)));
            formatData.AddField("Message Code", ie.MessageCode);
            formatData.AddField("Update Number", ie.UpdateNumber);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCbsSerialNo ie)
        {
            return String.Empty;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCbsSerialNo ie) 
        {
                return "Serial No";
        }
    }
}
