using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Dm = NORRIRA.DataModel;
using Mi = NORRIRA.IdentityRepository.MessageIdentity;

using MdmTm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	/// <summary>
	/// This class contains a static method for converting decoded messages
	/// into corresponding text representations. The method FormatMessage
	/// is the only public method in this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("URRC RB Mapping Info Message")]
	[Message( Mi.URRC_RB_MAPPING_INFO )]
	public static class QuavilorUrrcRbMappingInfoMessage
	{

		/// <summary>
		/// Internal method for converting decoded messages into corresponding
		/// text representations.
		/// </summary> 
		private static void FormatMessage( MdmTm.QuavilorUrrcRbMappingInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
		    if( message.TryDecodeMessage() )
		    {
		        MethodInfo method = TextUtility.GetFormatMessageMethod( "UrrcRbMappingInfo", Assembly.GetExecutingAssembly() );
		        if( method != null )
		        {
		            method.Invoke( null, new object[] { message, formatData, context } );
		        }
		    }
		}

		/// <summary>
		/// Converts a decoded message into a corresponding text representation,
		/// provided the message is of the corresponding message type.
		/// </summary> 
		public static bool FormatMessage(Dm.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retValue = false;
			MdmTm.QuavilorUrrcRbMappingInfoMessage msg  =  message as MdmTm.QuavilorUrrcRbMappingInfoMessage;
			if( msg != null )
			{
				FormatMessage( msg, formatData, context );
				retValue = true;
			}
			return retValue;
		}
	}
}
