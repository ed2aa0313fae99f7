using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	#region Class HiSiliconLteDtCmdIdUeRaInfo

	/// <summary>
	/// Text Decoder, formatter for UE Random Access Info.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
	[DisplayName( "UE Random Access Info" )]
	public static class HiSiliconLteDtCmdIdUeRaInfo
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdUeRaInfo message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				IeRaInfo.FormatIE( message.RaInfo, formatData, context);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdUeRaInfo decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteDtCmdIdUeRaInfo;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconLteDtCmdIdUeRaInfo

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
