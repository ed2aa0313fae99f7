using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_ScannedChannels 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ScannedChannels ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ScanMode", ie.ScanMode);
            
            if (ie.OptionalSTOP != null)
            {
            }
            if (ie.OptionalFREQ != null)
            {
                formatData.AddField("NumScanned", ie.OptionalFREQ.NumScanned);
            }
            if (ie.OptionalCA != null)
            {
            }
            if (ie.OptionalBURST != null)
            {
                formatData.AddField("BcchArfcn", ie.OptionalBURST.BcchArfcn);
                formatData.AddField("TchArfcn", ie.OptionalBURST.TchArfcn);
                formatData.AddField("Bsic", ie.OptionalBURST.Bsic);
                formatData.AddField("Timeslot", ie.OptionalBURST.Timeslot);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ScannedChannels ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ScannedChannels ie)
        {
            return "ScannedChannels";
        }
    }
}
