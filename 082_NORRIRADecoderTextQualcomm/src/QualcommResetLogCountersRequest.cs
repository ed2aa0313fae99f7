using NORRIRA.Decoder.Framework.Text; 
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Formatter for NORRIRA.Decoder.Messages.Qualcomm.QualcommResetLogCountersRequest
	/// instances of the Qualcomm.QualcommResetLogCountersRequest message query. 
	/// </summary>
	[MessageAttribute( MessageIdentity.ResetLogCountersRequest )]
	[DisplayName("Reset Log Counters Request")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommResetLogCountersRequest
	{
		/// <summary>
		/// Formats the given Qualcomm.QualcommResetLogCountersRequest into a FormatData object.
		/// </summary>
		/// <param name="message">The Qualcomm.QualcommResetLogCountersRequest instance to format.</param>
		/// <param name="formatData">A FormatData object.</param>
		/// <param name="context">The TextDecoderContext that may be reference when formatting a message.</param> 
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommResetLogCountersRequest message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", System.Reflection.Assembly.GetExecutingAssembly() );
				if( formatMessageMethod != null ) formatMessageMethod.Invoke (null, new object[] { message, formatData, context } );
			}
		}
		/// <summary>
		/// Attempts to decode a message and formats it if successful by adding it's data items to a decoded data list.
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">A list of FormatData objects where the newly formatted data item will be added</param>
		/// <param name="context">The information about the context surrounding this message.  This includes
		/// any additional information that might add value to displaying the message such as the state
		/// of a state-machine.</param>
		/// <returns>True if the message was decoded successfully, false otherwise</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommResetLogCountersRequest currentMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommResetLogCountersRequest;
			if( currentMessage!= null )
			{
				FormatMessage( currentMessage, formatData, context );
				result = true;
			}
			return result;
		}		
	}
}
