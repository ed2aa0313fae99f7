namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessPointName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAccessPointName ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
	formatData.AddField(StringDecryptor.Decrypt(@"NvY;PDNqX\tfi@s", 33840), ie.PdnConnectionId);

	if (ie.OptionalAPN != null)

	{

		formatData.BeginIE(StringDecryptor.Decrypt(@"APN", 35381), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalAPN.accessPointName));

		NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalAPN.accessPointName, formatData, context);

		formatData.EndIE();

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAccessPointName ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAccessPointName ie)
        {
            return StringDecryptor.Decrypt(@"BCDAPN", 39827);
        }
    }
}
