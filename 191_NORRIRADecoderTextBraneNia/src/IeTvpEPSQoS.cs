namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEPSQoS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEPSQoS ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
		formatData.AddField(StringDecryptor.Decrypt(@"NvY;PDNqX\tfC", 55385), ie.PDNIdentity);

	formatData.AddField(StringDecryptor.Decrypt(@"eW`Qk[\]hY;", 22692), ie.BearerId);

	if (ie.OptionalEPSQoS != null)

	{

		formatData.BeginIE(NORRIRA.Decoder.Text.L3Eps.IeEPSQoS.GetName(ie.OptionalEPSQoS), NORRIRA.Decoder.Text.L3Eps.IeEPSQoS.GetValueText(ie.OptionalEPSQoS));

		NORRIRA.Decoder.Text.L3Eps.IeEPSQoS.FormatIE(ie.OptionalEPSQoS, formatData, context);

		formatData.EndIE();

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEPSQoS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEPSQoS ie)
        {
            return StringDecryptor.Decrypt(@"BCDFQa\Mg;", 5910);
        }
    }
}
