namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	#region IeLLCConfig
	[
	GeneratedCode("EMPSL", "2.0 (C#.NET)")
	]
	public static class IeLLCConfig
	{
		/// <summary>
		/// Format the decoded message data.
		/// </summary>
		/// <param name="ie">
		/// Represents a IeLLCConfig.
		/// </param>
		/// <param name="formatData">
		/// Formatting data.
		/// </param>
		/// <param name="context">
		/// The current decoding context including options and history.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLLCConfig ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("LLC_SAPI", ie.LLCSapi);
			formatData.AddField("Ciphering", string.Format("{0} ({1})", ie.Ciphering, LLCCipheringTypeTable.Lookup(ie.Ciphering)));
			string T200Txt = string.Empty;
			if (ie.T200 == 65355)
				T200Txt = "Not Defined";
			else
				T200Txt = string.Format("{0} ({0})", ie.T200);
			formatData.AddField("T200", T200Txt);

			string N200Txt = string.Empty;
			if (ie.N200 == 255)
				N200Txt = "255 (no limit)";
			else
				N200Txt = string.Format("{0} ({0})", ie.N200);
			formatData.AddField("N200", N200Txt);

			string N201_UTxt = string.Empty;
			if (ie.N201_U < 140)
				N201_UTxt = "Not Defined";
			else if (ie.N201_U <= 1520)
				N201_UTxt = string.Format("{0} ({0})", ie.N201_U);
			else
				N201_UTxt = "Not Defined";
			formatData.AddField("N201_U", N201_UTxt);

			string N201_ITxt = string.Empty;
			if (ie.N201_I < 140)
				N201_ITxt = "Not Defined";
			else if (ie.N201_I <= 1520)
				N201_ITxt = string.Format("{0} ({0})", ie.N201_I);
			else
				N201_ITxt = "Not Defined";
			formatData.AddField("N201_I", N201_ITxt);

			if (ie.OptionalBUFFER_WINDOW != null)
			{
				formatData.AddField("mD", ie.OptionalBUFFER_WINDOW.mD);
				formatData.AddField("mU", ie.OptionalBUFFER_WINDOW.mU);

				string txt = string.Empty;
				if (ie.OptionalBUFFER_WINDOW.kD < 256)
					txt = string.Format("{0}", ie.OptionalBUFFER_WINDOW.kD);
				else
					txt = "Not Defined";
				formatData.AddField("kD", txt);

				if (ie.OptionalBUFFER_WINDOW.kU < 256)
					txt = string.Format("{0}", ie.OptionalBUFFER_WINDOW.kU);
				else
					txt = "Not Defined";
				formatData.AddField("kU", txt);
			}
		}

		/// <summary>
		/// Get value text for IeLLCConfig.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeLLCConfig.
		/// </param>
		/// <returns>
		/// String that represents the message field value.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLLCConfig ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the IeLLCConfig name type.
		/// </summary>
		/// <param name = "ie">
		/// Represents a IeLLCConfig.
		/// </param>
		/// <returns>
		/// String that represents the message field name.
		/// </returns>
		[
		GeneratedCode("ieutilmetod.stg", "1.0.0.0"),
		SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Keep for future use")
		]
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLLCConfig ie)
		{
			return "IE LLC Config";
		}
	}
	#endregion

}
