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

	/// <summary>BCC
	///Used for IE "Cell_Access_Restriction"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBCC
	{
		public static void FormatIE(this Messages.L3.IeBCC ie, FormatData formatData, TextDecoderContext context)
		{
		}

		/// <summary>BCC
		///</summary>

		public static string GetValueText(this Messages.L3.IeBCC ie)
		{
			string retValue = string.Empty;
			retValue = string.Format("{0}", ie.BCC);
			return retValue;
		}

		/// <summary>BCC
		///</summary>

		public static string GetName(this Messages.L3.IeBCC ie)
		{
			return "BCC";
		}
	} // class
} // namespace
