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
    public static class IeGmmCipheringAlgorithm
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGmmCipheringAlgorithm ie, FormatData formatData, TextDecoderContext context)
        {
			// TypeOfAlgorithm : TypeOfAlgorithm
			formatData.AddField(@"Type of algorithm", string.Format("({0}) {1}", ie.TypeOfAlgorithm, Tables.TypeOfAlgorithmTable.Lookup(ie.TypeOfAlgorithm)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGmmCipheringAlgorithm ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGmmCipheringAlgorithm ie)
        {
            return "Ciphering algorithm";
        }
    }
}
