namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANClassmark
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANClassmark ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("UC", string.Format("({0}) {1}", ie.UC, GanUCTypeTable.Lookup(ie.UC)));
		formatData.AddField("GC", string.Format("({0}) {1}", ie.GC, GanGCTypeTable.Lookup(ie.GC)));
		formatData.AddField("TGA", string.Format("({0}) {1}", ie.TGA, GanTGATypeTable.Lookup(ie.TGA)));
		formatData.AddField("PSHO", string.Format("({0}) {1}", ie.PSHO, GanPSHOTypeTable.Lookup(ie.PSHO)));
		formatData.AddField("RRS", string.Format("({0}) {1}", ie.RRS, GanRRSTypeTable.Lookup(ie.RRS)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANClassmark ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANClassmark ie)
        {
            return "GAN Classmark";
        }
    }

}
