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
    public static class IeTupProtocolReport_BaScan 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BaScan ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("State", string.Format("{0} ({1})", ie.State, TupProtocolReport_BaScan_StateTable.Lookup(ie.State)));
            formatData.AddField("Mode", ie.Mode);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BaScan ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BaScan ie)
        {
            return "BaScan";
        }
    }
}
