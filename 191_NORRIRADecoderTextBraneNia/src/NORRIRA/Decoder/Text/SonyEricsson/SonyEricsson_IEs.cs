#region using
using NORRIRA.Decoder.Framework.Text;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// IE IeTvpSetOfAmrCodecModes_SpeechVersion4 text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpSetOfAmrCodecModes_SpeechVersion4
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.AmrCodecModes == 0)
			{
				formatData.BeginBitmaskTable(ie.AmrCodecModes, "", BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion4BitMaskTable.Lookup(0, ie.AmrCodecModes));
				formatData.EndBitmaskTable();
				return;
			}
			formatData.BeginBitmaskTable(ie.AmrCodecModes, "", string.Empty);
			for (int i = 7; i >= 0; i--)
			{
				formatData.AddComment(BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion4BitMaskTable.Lookup(i, ie.AmrCodecModes));
			}
			formatData.EndBitmaskTable();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion4 ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpSetOfAmrCodecModes_SpeechVersion1 text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpSetOfAmrCodecModes_SpeechVersion1
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion1 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.AmrCodecModes == 0)
			{
				formatData.BeginBitmaskTable(ie.AmrCodecModes, "", BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(0, ie.AmrCodecModes));
				formatData.EndBitmaskTable();
				return;
			}
			formatData.BeginBitmaskTable(ie.AmrCodecModes, "", string.Empty);
			for (int i = 7; i >= 0; i--)
			{
				formatData.AddComment(BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(i, ie.AmrCodecModes));
			}
			formatData.EndBitmaskTable();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion1 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSetOfAmrCodecModes_SpeechVersion1 ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeSignalStrengthValue8Bit text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSignalStrengthValue8Bit
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit ie)
		{
			string text = string.Empty;
			if (ie.SignalStrength == -128)
			{
				text = "";
			}
			else
			{
				text = string.Format("", ie.SignalStrength);
			}
			return text;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", (object)ie.Hyst_C);
			formatData.AddField("", (object)ie.Thresh3);
			formatData.AddField("", (object)ie.Thresh2);
			formatData.AddField("", (object)ie.Thresh1);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", (object)ie.Hyst2);
			formatData.AddField("", (object)ie.Thresh2);
			formatData.AddField("", (object)ie.Hyst1);
			formatData.AddField("", (object)ie.Thresh1);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeChannelModeAmrDlLimit text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeChannelModeAmrDlLimit
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", string.Format("", ie.Threshold, ie.Threshold / 2), new object[0]);
			formatData.AddField("", string.Format("", ie.Hysteresis, ie.Hysteresis / 2), new object[0]);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpRatscch_CMI_PHASE_REQ text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpRatscch_CMI_PHASE_REQ
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", (object)ie.CMIP);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_CMI_PHASE_REQ ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpRatscch_ACK_UNK text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpRatscch_ACK_UNK
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRatscch_ACK_UNK ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeRxQual8Bit text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRxQual8Bit
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRxQual8Bit ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", (object)ie.Full);
			formatData.AddField("", (object)ie.Sub);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRxQual8Bit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRxQual8Bit ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeTvpEgprsHeader_Coding text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpEgprsHeader_Coding
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsHeader_Coding ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("", string.Format("", ie.CodingType, Tables.TvpCodingTypeTable.Lookup(ie.CodingType)), new object[0]);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsHeader_Coding ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsHeader_Coding ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeBsic_7Bit text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBsic_7Bit
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_7Bit ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			if (ie.bsic > 64)
			{
				text = "";
			}
			else if (ie.bsic == 64)
			{
				text = "";
			}
			else
			{
				text = string.Format("", ie.bsic >> 3, ie.bsic & 7);
			}
			formatData.AddField("", text, new object[0]);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_7Bit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_7Bit ie)
		{
			return "";
		}

		#endregion
	}

	/// <summary>
	/// IE IeBsic_8Bit text interpretation code
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBsic_8Bit
	{
		#region Methods
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_8Bit ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			if (ie.bsic > 64)
			{
				text = "";
			}
			else if (ie.bsic == 64)
			{
				text = "";
			}
			else
			{
				text = string.Format("", ie.bsic >> 3, ie.bsic & 7);
			}
			formatData.AddField("", text, new object[0]);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_8Bit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_8Bit ie)
		{
			return "";
		}

		#endregion
	}
}
