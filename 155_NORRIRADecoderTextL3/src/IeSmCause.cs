namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmCause ie, FormatData formatData, TextDecoderContext context)
        {
            {
                System.String fieldString = string.Empty;
                
                if (context.Direction == NORRIRA.DataModel.MessageDirection.Uplink)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.CauseValue, SMCause_MsToNwTable.Lookup(ie.CauseValue));
                }
                else if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
                {
                    fieldString = System.String.Format("({0}) {1}", ie.CauseValue, SMCause_NwToMsTable.Lookup(ie.CauseValue));
                }
                
                formatData.AddField("Cause Value", fieldString);
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmCause ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeSmCause ie)
        {
            return "SM Cause";
        }
    }
}
