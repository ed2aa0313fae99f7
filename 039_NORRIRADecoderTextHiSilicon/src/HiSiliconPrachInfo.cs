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
	#region Class HiSiliconPrachInfo

	/// <summary>
	/// Text Decoder, formatter for PRACH Info.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HiSiliconPrachInfo)]
	[DisplayName( "PRACH Info" )]
	public static class HiSiliconPrachInfo
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPrachInfo message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				formatData.AddField( "Message ID",  message.MessageId);
				formatData.AddField( "System Frame Number",  message.SystemFrameNumber);
				formatData.AddField( "Subframe Number",  message.SubframeNumber);
				formatData.AddField( "Preamble Index",  message.PreambleIndex);
				formatData.AddField( "PRACH Config Index",  message.PrachCfgIndex);
				formatData.AddField( "PreambleTranSfn",  message.PreambleTranSfn);
				formatData.AddField( "PreambleTranSbfn",  message.PreambleTranSbfn);
				formatData.AddField( "Transmission Power",  message.TransPwr);
				formatData.AddField( "PathLoss",  message.PathLoss);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPrachInfo decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPrachInfo;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconPrachInfo

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
