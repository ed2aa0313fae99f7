using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStopSyncPattern
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern ie, FormatData formatData, TextDecoderContext context)
        {
            string stopSyncPattern = String.Empty;
            if (ie.StopSyncPattern != 0x1234)
                stopSyncPattern = String.Format("STOP_SYNC pattern not found. Values found {0}", ie.StopSyncPattern);
            else
                stopSyncPattern = String.Format("STOP_SYNC pattern found. Values found {0}", ie.StopSyncPattern);

            formatData.AddField("Stop Sync Pattern", stopSyncPattern);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern ie)
        {
            return "Stop Sync Pattern";
        }
    }
}
