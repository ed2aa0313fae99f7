using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReconfigurationComplete_r8_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_r8_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeRRCConnectionReconfigurationComplete_v8a0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeRRCConnectionReconfigurationComplete_v8a0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_r8_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_r8_IEs ie )
		{
			return "RRCConnectionReconfigurationComplete-r8-IEs";
		}
	}
}
