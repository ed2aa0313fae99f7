namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPDNAddress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPDNAddress ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
		formatData.AddField(StringDecryptor.Decrypt(@"NvY;PDNqX\tfC", 55385), ie.PDNConnectionId);

	if (ie.OptionalTYPE != null)

	{

		formatData.AddField(StringDecryptor.Decrypt(@"NvY;PDNTYPE", 22210), string.Format(StringDecryptor.Decrypt(@"%d (%s)", 33946), ie.OptionalTYPE.PDNTypeValue, NORRIRA.Decoder.Text.BraneNia.Tables.TvpPDNTypeValueTableTable.Lookup(ie.OptionalTYPE.PDNTypeValue)));

		if (ie.OptionalTYPE.OptionalVALUE != null)

		{

			if (ie.OptionalTYPE.OptionalVALUE.OptionalIPV4 != null)

			{

				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address), NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address));

				NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address, formatData, context);

				formatData.EndIE();

			}

			if (ie.OptionalTYPE.OptionalVALUE.OptionalIPV6 != null)

			{

				formatData.BeginIE(NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address), NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address));

				NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6.ipv6Address, formatData, context);

				formatData.EndIE();

			}

			if (ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4 != null)

			{

				formatData.BeginIE(NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address), NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address));

				NORRIRA.Decoder.Text.L3Eps.IeIPV6adr.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv6Address, formatData, context);

				formatData.EndIE();

				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetName(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address), NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address));

				NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(ie.OptionalTYPE.OptionalVALUE.OptionalIPV6_V4.ipv4Address, formatData, context);

				formatData.EndIE();

			}

		}

	}

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPDNAddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpPDNAddress ie)
        {
            return StringDecryptor.Decrypt(@"NvY;PDNY:S", 20832);
        }
    }
}
