#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePtmsiType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePtmsiType ie, FormatData formatData, TextDecoderContext context)
        {
			// PtmsiType : PtmsiType
			formatData.AddField(@"P-TMSI Type", string.Format("({0}) {1}", ie.PtmsiType, Tables.PtmsiTypeTable.Lookup(ie.PtmsiType)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePtmsiType ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePtmsiType ie)
        {
            return "P-TMSI Type";
        }
    }
}
