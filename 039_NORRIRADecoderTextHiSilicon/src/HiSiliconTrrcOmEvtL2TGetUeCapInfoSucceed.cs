using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	#region Class HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed

	/// <summary>
	/// Text Decoder, formatter for T-RRC Event L2 T Get UE Capability Info Success.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HisiTrrcLteGetUeCapInfoSucceed)]
	[DisplayName( "T-RRC Event L2 T Get UE Capability Info Success" )]
	public static class HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconTrrcOmEvtL2TGetUeCapInfoSucceed

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
