namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_ValidityPeriod_Enhanced
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Enhanced ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Single shot SM", string.Format("({0}) {1}", ie.single_shot_sm, TP_VP_SingleShotTable.Lookup(ie.single_shot_sm)));
			formatData.AddField("Validity period format", ie.vp_format);
			if (ie.OptionalNoVP != null)
			{
				formatData.BeginIE("No validity period", IeDummyIE.GetValueText(ie.OptionalNoVP));
				IeDummyIE.FormatIE(ie.OptionalNoVP, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalVpRel != null)
			{
				IeTP_ValidityPeriod_Relative.FormatIE(ie.OptionalVpRel, formatData, context);
			}

			if (ie.OptionalSECONDS != null)
			{
				formatData.AddField("Validity period in seconds", ie.OptionalSECONDS.seconds);
			}

			if (ie.OptionalREL2 != null)
			{
				formatData.AddField("Validity period", string.Format("{0:x}{1:x}:{2:x}{3:x}:{4:x}{5:x}", ie.OptionalREL2.Hour_Digit1, ie.OptionalREL2.Hour_Digit2, ie.OptionalREL2.Minute_Digit1, ie.OptionalREL2.Minute_Digit2, ie.OptionalREL2.Second_Digit1, ie.OptionalREL2.Second_Digit2));
			}

			if (ie.OptionalReserved != null)
			{
				formatData.BeginIE(IeDummyIE.GetName(ie.OptionalReserved), IeDummyIE.GetValueText(ie.OptionalReserved));
				IeDummyIE.FormatIE(ie.OptionalReserved, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Enhanced ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_ValidityPeriod_Enhanced ie)
		{
			const string fragmentResult = "TP-Validity period";

			return fragmentResult;
		}

	}

}
