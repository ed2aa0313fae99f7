namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteUmRb
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRb ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
	formatData.AddField(StringDecryptor.Decrypt(@"]hEdU", 12722), ie.RbId);

	formatData.AddField(StringDecryptor.Decrypt(@"BXO!Aj+g%", 57167), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.Active, NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(ie.Active)));

	string string_Mode;

	string_Mode = string.Empty;

	string_Mode = string.Format(StringDecryptor.Decrypt(@"%d", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.LteRbTypeTable.Lookup(ie.Mode));

	formatData.AddField(StringDecryptor.Decrypt(@"Fq[dB", 35049), string_Mode);

	formatData.AddField(StringDecryptor.Decrypt(@"dF[`U\Tf", 54010), ie.TReordering);

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRb ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLteUmRb ie)
        {
            return StringDecryptor.Decrypt(@"AMYg;]hEdU", 5927);
        }
    }
}
