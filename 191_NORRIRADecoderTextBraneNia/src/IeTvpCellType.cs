using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeTvpCellType
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCellType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type", string.Format("{0} ({1})", ie.Type, RRCCellTypeTypeTable.Lookup(ie.Type)));
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCellType ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpCellType ie)
        {
            return "Type";
        }
    }
}
