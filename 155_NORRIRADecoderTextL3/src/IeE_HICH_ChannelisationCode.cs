namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_HICH_ChannelisationCode
	{
		public static void FormatIE(this M.L3.IeE_HICH_ChannelisationCode ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static string GetValueText(this M.L3.IeE_HICH_ChannelisationCode ie)
		{
			// Build Variables
            string r = String.Empty;
            r = String.Format("{0}", ie.E_HICH_ChannelisationCode);
			return r;
		}

		public static string GetName(this M.L3.IeE_HICH_ChannelisationCode ie)
		{
			return "E_HICH_ChannelisationCode";
		}
	}
}
