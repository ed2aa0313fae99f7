using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementIdentity
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity ie)
		{
			string result;
			result = string.Empty;
			result = String.Format("{0}", ie.MeasurementIdentity);
			return result;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeMeasurementIdentity ie)
		{
			return "MeasurementIdentity";
		}
		
	}
	
}
