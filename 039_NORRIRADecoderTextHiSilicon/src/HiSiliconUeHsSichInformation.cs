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
	#region Class HiSiliconUeHsSichInformation

	/// <summary>
	/// Text Decoder, formatter for TDS DT HS-SICH Information.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HiSiliconUeHsSichInformation)]
	[DisplayName( "TDS DT HS-SICH Information" )]
	public static class HiSiliconUeHsSichInformation
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsSichInformation message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				IeHsSichInformation.FormatIE( message.HsSichInformation, formatData, context);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsSichInformation decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHsSichInformation;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconUeHsSichInformation

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
