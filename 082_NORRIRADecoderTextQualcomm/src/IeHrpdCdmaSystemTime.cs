namespace NORRIRA.Decoder.Text.Qualcomm
{
	using Framework.Text;

	using Messages;

	using Messages.Qualcomm;

	using System.CodeDom.Compiler;


	using Tables;


	/// <summary>
	/// Auto-generated class to decode IE HrpdCdmaSystemTime
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHrpdCdmaSystemTime
	{



		/// <summary>
		/// Format the Value column of IE HrpdCdmaSystemTime
		/// </summary>
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdCdmaSystemTime ie , FormatData formatData , TextDecoderContext context)
		{
			if (ie.OptionalUnknownVersion != null)
			{
				formatData.BeginIE("DummyIE", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
				formatData.EndIE();
			}   // end if
		}   // end method IeHrpdCdmaSystemTime.FormatIE()


		/// <summary>
		/// Get the Value column for IE HrpdCdmaSystemTime
		/// </summary>
		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdCdmaSystemTime ie )
		{
			return "";
		}   // end method IeHrpdCdmaSystemTime.GetValueText()


		/// <summary>
		/// Get the IE name for IE HrpdCdmaSystemTime
		/// </summary>
		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdCdmaSystemTime ie )
		{
			return "HrpdCdmaSystemTime";
		}   // end method IeHrpdCdmaSystemTime.GetName()
	
	}   // end static class IeHrpdCdmaSystemTime

}   // end namespace NORRIRA.Decoder.Text.Qualcomm
