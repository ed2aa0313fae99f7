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
    public static class IeTupProtocolReport_LockArfcn 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_LockArfcn ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Action", string.Format("{0} ({1})", ie.Action, TupProtocolReport_EnableHandover_ActionTable.Lookup(ie.Action)));
            
            if (ie.OptionalENABLE != null)
            {
                formatData.AddField("IgnoreCellBarred", string.Format("{0} ({1})", ie.OptionalENABLE.IgnoreCellBarred, TupProtocolReport_LockArfcn_IgnoreCellBarredTable.Lookup(ie.OptionalENABLE.IgnoreCellBarred)));
                formatData.BeginIE(IeTupChannelNumber.GetName(ie.OptionalENABLE.ChannelNumber), IeTupChannelNumber.GetValueText(ie.OptionalENABLE.ChannelNumber));
                IeTupChannelNumber.FormatIE(ie.OptionalENABLE.ChannelNumber, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_LockArfcn ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_LockArfcn ie)
        {
            return "LockArfcn";
        }
    }
}
