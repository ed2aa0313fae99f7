namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_LogicalChIdentity
	{
		public static void FormatIE(this M.L3.IeMBMS_LogicalChIdentity ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this M.L3.IeMBMS_LogicalChIdentity ie)
		{
			// Build Variables
            string r = String.Empty;
            r = String.Format("{0}", ie.MBMS_LogicalChIdentity);
			return r;
		}

		public static string GetName(this M.L3.IeMBMS_LogicalChIdentity ie)
		{
			return "MBMS_LogicalChIdentity";
		}
	}
}
