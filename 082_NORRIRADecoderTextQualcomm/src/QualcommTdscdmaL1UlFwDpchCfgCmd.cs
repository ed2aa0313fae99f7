using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[MessageAttribute(MessageIdentity.Id58417)]
	[DisplayName( "TD-SCDMA L1 UL FW DPCH Cfg Cmd" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class QualcommTdscdmaL1UlFwDpchCfgCmd
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwDpchCfgCmd message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				MethodInfo formatter = TextUtility.GetFormatMessageMethod( "Messages_Qualcomm", Assembly.GetExecutingAssembly() );
				if( formatter != null )
				{
					formatter.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.AddField(@"Version", message.Version);
				while (message.OptionalVersion1 != null)
				{
					IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
					break;
				}
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwDpchCfgCmd m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwDpchCfgCmd;
			if( m != null )
			{
				FormatMessage( m, formatData, context );
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
