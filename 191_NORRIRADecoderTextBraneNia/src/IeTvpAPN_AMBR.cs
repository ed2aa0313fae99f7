namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3Eps;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpAPN_AMBR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpAPN_AMBR ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
		formatData.AddField(StringDecryptor.Decrypt(@"NvY;PDNqX\tfC", 55385), ie.PDNConnectionId);

	if (ie.OptionalApnAmbr != null)

	{

		formatData.BeginIE(NORRIRA.Decoder.Text.L3Eps.IeAPN_AMBR.GetName(ie.OptionalApnAmbr), NORRIRA.Decoder.Text.L3Eps.IeAPN_AMBR.GetValueText(ie.OptionalApnAmbr));

		NORRIRA.Decoder.Text.L3Eps.IeAPN_AMBR.FormatIE(ie.OptionalApnAmbr, formatData, context);

		formatData.EndIE();

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpAPN_AMBR ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpAPN_AMBR ie)
        {
            return StringDecryptor.Decrypt(@"NvY;APN-AMBR", 21340);
        }
    }
}
