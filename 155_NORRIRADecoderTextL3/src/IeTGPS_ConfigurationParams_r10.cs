namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;
	using IeDummyIE = NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;

	/// <summary>TGPS_ConfigurationParams_r10
	///Used for IE "TGPS_ConfigurationParams_r10"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTGPS_ConfigurationParams_r10
	{
		public static void FormatIE(this Messages.L3.IeTGPS_ConfigurationParams_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			string valueText_tgmp = string.Empty;
			valueText_tgmp = string.Format("{0}", TGMP_r8Table.Lookup(ie.tgmp));
			formatData.AddField("tgmp", valueText_tgmp);

			if(ie.OptionalfreqSpecificCompressedMode != null)
			{
				formatData.BeginIE("freqSpecificCompressedMode: true", IeDummyIE.GetValueText(ie.OptionalfreqSpecificCompressedMode));
				IeDummyIE.FormatIE(ie.OptionalfreqSpecificCompressedMode, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("tgprc", IeTGPRC.GetValueText(ie.tgprc));
			IeTGPRC.FormatIE(ie.tgprc, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("tgsn", IeTGSN.GetValueText(ie.tgsn));
			IeTGSN.FormatIE(ie.tgsn, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("tgl1", IeTGL.GetValueText(ie.tgl1));
			IeTGL.FormatIE(ie.tgl1, formatData, context);
			formatData.EndIE();

			if(ie.Optionaltgl2 != null)
			{
				formatData.BeginIE("tgl2", IeTGL.GetValueText(ie.Optionaltgl2));
				IeTGL.FormatIE(ie.Optionaltgl2, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("tgd", IeTGD.GetValueText(ie.tgd));
			IeTGD.FormatIE(ie.tgd, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("tgpl1", IeTGPL.GetValueText(ie.tgpl1));
			IeTGPL.FormatIE(ie.tgpl1, formatData, context);
			formatData.EndIE();

			string valueText_rpp = string.Empty;
			valueText_rpp = string.Format("{0}", RPPTable.Lookup(ie.rpp));
			formatData.AddField("rpp", valueText_rpp);

			string valueText_itp = string.Empty;
			valueText_itp = string.Format("{0}", ITPTable.Lookup(ie.itp));
			formatData.AddField("itp", valueText_itp);

			formatData.BeginIE("ul-DL-Mode", IeUL_DL_Mode.GetValueText(ie.ul_DL_Mode));
			IeUL_DL_Mode.FormatIE(ie.ul_DL_Mode, formatData, context);
			formatData.EndIE();

			string valueText_dl_FrameType = string.Empty;
			valueText_dl_FrameType = string.Format("{0}", DL_FrameTypeTable.Lookup(ie.dl_FrameType));
			formatData.AddField("dl-FrameType", valueText_dl_FrameType);

			formatData.BeginIE("deltaSIR1", IeDeltaSIR.GetValueText(ie.deltaSIR1));
			IeDeltaSIR.FormatIE(ie.deltaSIR1, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("deltaSIRAfter1", IeDeltaSIR.GetValueText(ie.deltaSIRAfter1));
			IeDeltaSIR.FormatIE(ie.deltaSIRAfter1, formatData, context);
			formatData.EndIE();

			if(ie.OptionaldeltaSIR2 != null)
			{
				formatData.BeginIE("deltaSIR2", IeDeltaSIR.GetValueText(ie.OptionaldeltaSIR2));
				IeDeltaSIR.FormatIE(ie.OptionaldeltaSIR2, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionaldeltaSIRAfter2 != null)
			{
				formatData.BeginIE("deltaSIRAfter2", IeDeltaSIR.GetValueText(ie.OptionaldeltaSIRAfter2));
				IeDeltaSIR.FormatIE(ie.OptionaldeltaSIRAfter2, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionalnidentifyAbort != null)
			{
				formatData.BeginIE("nidentifyAbort", IeNidentifyAbort.GetValueText(ie.OptionalnidentifyAbort));
				IeNidentifyAbort.FormatIE(ie.OptionalnidentifyAbort, formatData, context);
				formatData.EndIE();
			}

			if(ie.OptionaltreconfirmAbort != null)
			{
				formatData.BeginIE("treconfirmAbort", IeTreconfirmAbort.GetValueText(ie.OptionaltreconfirmAbort));
				IeTreconfirmAbort.FormatIE(ie.OptionaltreconfirmAbort, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>TGPS_ConfigurationParams_r10
		///</summary>

		public static string GetValueText(this Messages.L3.IeTGPS_ConfigurationParams_r10 ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>TGPS_ConfigurationParams_r10
		///</summary>

		public static string GetName(this Messages.L3.IeTGPS_ConfigurationParams_r10 ie)
		{
			return "TGPS_ConfigurationParams_r10";
		}
	} // class
} // namespace
