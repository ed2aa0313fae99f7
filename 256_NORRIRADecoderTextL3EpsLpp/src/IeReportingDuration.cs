using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>Text formatting for IE ReportingDuration</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReportingDuration
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeReportingDuration ie, FormatData formatData, TextDecoderContext context )
		{
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeReportingDuration ie )
		{
			String localString = String.Empty;
			localString = String.Format( "{0}" , ie.ReportingDuration );
			return localString;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeReportingDuration ie )
		{
			return @"IeReportingDuration";
		}
	}
}
