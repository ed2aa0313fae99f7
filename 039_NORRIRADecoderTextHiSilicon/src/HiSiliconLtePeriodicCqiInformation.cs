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
	#region Class HiSiliconLtePeriodicCqiInformation

	/// <summary>
	/// Text Decoder, formatter for Periodic CQI Information.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HisiLtePeriodicCqiInformation)]
	[DisplayName( "Periodic CQI Information" )]
	public static class HiSiliconLtePeriodicCqiInformation
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePeriodicCqiInformation message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				IePeriodicCqiInformation.FormatIE( message.PeriodicCqiInformation, formatData, context);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePeriodicCqiInformation decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePeriodicCqiInformation;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconLtePeriodicCqiInformation

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
