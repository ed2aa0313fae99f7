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
	#region Class HiSiliconRrcL2WGetUeCapInfoSucceed

	/// <summary>
	/// Text Decoder, formatter for RRC LTE To UTRA Get UE Capability Info Success.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HisiRrcLteToUtraGetUeCapInfoSucceed)]
	[DisplayName( "RRC LTE To UTRA Get UE Capability Info Success" )]
	public static class HiSiliconRrcL2WGetUeCapInfoSucceed
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WGetUeCapInfoSucceed message, FormatData formatData, TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WGetUeCapInfoSucceed decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2WGetUeCapInfoSucceed;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconRrcL2WGetUeCapInfoSucceed

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
