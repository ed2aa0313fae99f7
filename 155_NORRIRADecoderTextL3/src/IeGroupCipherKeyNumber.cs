using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGroupCipherKeyNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGroupCipherKeyNumber ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Group Cipher Key Number", string.Format("({0}) {1}", ie.groupCipherKeyNumber, GroupCipherKeyNumberTable.Lookup(ie.groupCipherKeyNumber)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGroupCipherKeyNumber ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGroupCipherKeyNumber ie)
        {
            return "Group Cipher Key Number";
        }
    }
}
