using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReestablishmentComplete_r8_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_r8_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeRRCConnectionReestablishmentComplete_v920_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeRRCConnectionReestablishmentComplete_v920_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_r8_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_r8_IEs ie )
		{
			return "RRCConnectionReestablishmentComplete-r8-IEs";
		}
	}
}
