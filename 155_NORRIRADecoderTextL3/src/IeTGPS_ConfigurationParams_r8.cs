namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTGPS_ConfigurationParams_r8
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r8 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String tgmp = String.Empty;

			tgmp = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.TGMP_r8Table.Lookup(ie.tgmp));

			formatData.AddField("tgmp", tgmp);
			formatData.BeginIE(
				"tgprc",
				NORRIRA.Decoder.Text.L3.IeTGPRC.GetValueText(
					ie.tgprc));

			NORRIRA.Decoder.Text.L3.IeTGPRC.FormatIE(
				ie.tgprc,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"tgsn",
				NORRIRA.Decoder.Text.L3.IeTGSN.GetValueText(
					ie.tgsn));

			NORRIRA.Decoder.Text.L3.IeTGSN.FormatIE(
				ie.tgsn,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"tgl1",
				NORRIRA.Decoder.Text.L3.IeTGL.GetValueText(
					ie.tgl1));

			NORRIRA.Decoder.Text.L3.IeTGL.FormatIE(
				ie.tgl1,
				formatData,
				context);

			formatData.EndIE();

			if (ie.Optionaltgl2 != null)
			{
				formatData.BeginIE(
					"tgl2",
					NORRIRA.Decoder.Text.L3.IeTGL.GetValueText(
						ie.Optionaltgl2));

				NORRIRA.Decoder.Text.L3.IeTGL.FormatIE(
					ie.Optionaltgl2,
					formatData,
					context);

				formatData.EndIE();
			}

			formatData.BeginIE(
				"tgd",
				NORRIRA.Decoder.Text.L3.IeTGD.GetValueText(
					ie.tgd));

			NORRIRA.Decoder.Text.L3.IeTGD.FormatIE(
				ie.tgd,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"tgpl1",
				NORRIRA.Decoder.Text.L3.IeTGPL.GetValueText(
					ie.tgpl1));

			NORRIRA.Decoder.Text.L3.IeTGPL.FormatIE(
				ie.tgpl1,
				formatData,
				context);

			formatData.EndIE();

			String rpp = String.Empty;

			rpp = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.RPPTable.Lookup(ie.rpp));

			formatData.AddField("rpp", rpp);

			String itp = String.Empty;

			itp = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.ITPTable.Lookup(ie.itp));

			formatData.AddField("itp", itp);
			formatData.BeginIE(
				"ul-DL-Mode",
				NORRIRA.Decoder.Text.L3.IeUL_DL_Mode.GetValueText(
					ie.ul_DL_Mode));

			NORRIRA.Decoder.Text.L3.IeUL_DL_Mode.FormatIE(
				ie.ul_DL_Mode,
				formatData,
				context);

			formatData.EndIE();

			String dl_FrameType = String.Empty;

			dl_FrameType = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.DL_FrameTypeTable.Lookup(ie.dl_FrameType));

			formatData.AddField("dl-FrameType", dl_FrameType);
			formatData.BeginIE(
				"deltaSIR1",
				NORRIRA.Decoder.Text.L3.IeDeltaSIR.GetValueText(
					ie.deltaSIR1));

			NORRIRA.Decoder.Text.L3.IeDeltaSIR.FormatIE(
				ie.deltaSIR1,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"deltaSIRAfter1",
				NORRIRA.Decoder.Text.L3.IeDeltaSIR.GetValueText(
					ie.deltaSIRAfter1));

			NORRIRA.Decoder.Text.L3.IeDeltaSIR.FormatIE(
				ie.deltaSIRAfter1,
				formatData,
				context);

			formatData.EndIE();

			if (ie.OptionaldeltaSIR2 != null)
			{
				formatData.BeginIE(
					"deltaSIR2",
					NORRIRA.Decoder.Text.L3.IeDeltaSIR.GetValueText(
						ie.OptionaldeltaSIR2));

				NORRIRA.Decoder.Text.L3.IeDeltaSIR.FormatIE(
					ie.OptionaldeltaSIR2,
					formatData,
					context);

				formatData.EndIE();
			}

			if (ie.OptionaldeltaSIRAfter2 != null)
			{
				formatData.BeginIE(
					"deltaSIRAfter2",
					NORRIRA.Decoder.Text.L3.IeDeltaSIR.GetValueText(
						ie.OptionaldeltaSIRAfter2));

				NORRIRA.Decoder.Text.L3.IeDeltaSIR.FormatIE(
					ie.OptionaldeltaSIRAfter2,
					formatData,
					context);

				formatData.EndIE();
			}

			if (ie.OptionalnidentifyAbort != null)
			{
				formatData.BeginIE(
					"nidentifyAbort",
					NORRIRA.Decoder.Text.L3.IeNidentifyAbort.GetValueText(
						ie.OptionalnidentifyAbort));

				NORRIRA.Decoder.Text.L3.IeNidentifyAbort.FormatIE(
					ie.OptionalnidentifyAbort,
					formatData,
					context);

				formatData.EndIE();
			}

			if (ie.OptionaltreconfirmAbort != null)
			{
				formatData.BeginIE(
					"treconfirmAbort",
					NORRIRA.Decoder.Text.L3.IeTreconfirmAbort.GetValueText(
						ie.OptionaltreconfirmAbort));

				NORRIRA.Decoder.Text.L3.IeTreconfirmAbort.FormatIE(
					ie.OptionaltreconfirmAbort,
					formatData,
					context);

				formatData.EndIE();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r8 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams_r8 ie)
		{
			return "TGPS_ConfigurationParams_r8";
		}
	}
}
