using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCipheringKeySequenceNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipheringKeySequenceNumber ie, FormatData formatData, TextDecoderContext context)
        {
            string result = string.Empty;
            if(context.Direction == MessageDirection.UPLINK)
            {
                result = string.Format("({0}) {1}", ie.KeySequence, CipheringKeySequenceNumber_MsToNwTable.Lookup(ie.KeySequence));
            }
            else if(context.Direction == MessageDirection.DOWNLINK)
            {
                result = string.Format("({0}) {1}", ie.KeySequence, CipheringKeySequenceNumber_NwToMsTable.Lookup(ie.KeySequence));
            }
            formatData.AddField("Key sequence", result);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipheringKeySequenceNumber ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipheringKeySequenceNumber ie)
        {
            return "Ciphering key sequence number";
        }
    }
}
