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

	/// <summary>MBMS_ShortTransmissionID
	///Used for IE "MBMS_ShortTransmissionID"
	///&lt;br&gt;&lt;br&gt;Version: v8
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_ShortTransmissionID
	{
		public static void FormatIE(this Messages.L3.IeMBMS_ShortTransmissionID ie, FormatData formatData, TextDecoderContext context)
		{
		}

		/// <summary>MBMS_ShortTransmissionID
		///</summary>

		public static string GetValueText(this Messages.L3.IeMBMS_ShortTransmissionID ie)
		{
			string retValue = string.Empty;
			retValue = string.Format("{0}", ie.MBMS_ShortTransmissionID);
			return retValue;
		}

		/// <summary>MBMS_ShortTransmissionID
		///</summary>

		public static string GetName(this Messages.L3.IeMBMS_ShortTransmissionID ie)
		{
			return "MBMS_ShortTransmissionID";
		}
	} // class
} // namespace
