using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeSyncronizationIndication 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSyncronizationIndication ie, FormatData formatData, TextDecoderContext context)
        {
            //Nci
            formatData.AddField("Normal cell indication",  string.Format("({0}) {1}", ie.nci, Tables.NCITable.Lookup(ie.nci)));
            //Rot
            formatData.AddField("Report observed time difference",  string.Format("({0}) {1}", ie.rot, Tables.ROTTable.Lookup(ie.rot)));
            //Si
            formatData.AddField("Synchronization indication",  string.Format("({0}) {1}", ie.si, Tables.SyncronizationIndicationTable.Lookup(ie.si)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSyncronizationIndication ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSyncronizationIndication ie)
        {
            return "Synchronization indication";
        }
    }
}
