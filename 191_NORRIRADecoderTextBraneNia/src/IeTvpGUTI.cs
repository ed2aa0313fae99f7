namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGUTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGUTI ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
		NORRIRA.Decoder.Text.L3.IeMobileIdentity_Contents_Oct3.FormatIE(ie.oct3, formatData, context);

	if (ie.OptionalGUTI != null)

	{

		formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(ie.OptionalGUTI.plmnId), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(ie.OptionalGUTI.plmnId));

		NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.OptionalGUTI.plmnId, formatData, context);

		formatData.EndIE();

		formatData.AddField(StringDecryptor.Decrypt(@"DQYb3i[", 30774), ie.OptionalGUTI.MMEGroupID);

		formatData.AddField(StringDecryptor.Decrypt(@"DQYb)T", 45599), ie.OptionalGUTI.MMECode);

		formatData.AddField(StringDecryptor.Decrypt(@"aRF*NvYbIcIq1P{", 14503), ie.OptionalGUTI.M_TMSI);

	}

	if (ie.OptionalIMSI != null)

	{

		formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMobileIdentity_BCD.GetName(ie.OptionalIMSI), NORRIRA.Decoder.Text.L3.IeMobileIdentity_BCD.GetValueText(ie.OptionalIMSI));

		NORRIRA.Decoder.Text.L3.IeMobileIdentity_BCD.FormatIE(ie.OptionalIMSI, formatData, context);

		formatData.EndIE();

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGUTI ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGUTI ie)
        {
            return StringDecryptor.Decrypt(@"NvYb[hBhP`EGU9+", 55501);
        }
    }
}
