using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Formatter for NORRIRA.Decoder.Messages.Qualcomm.QualcommRohcDecompressor
	/// Formats the Qualcomm.QualcommRohcDecompressor message query
	/// </summary>
	[MessageAttribute( MessageIdentity.RohcDecompressor )]
	[DisplayName("ROHC Decompressor")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommRohcDecompressor
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommRohcDecompressor message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", System.Reflection.Assembly.GetExecutingAssembly() );
				if( formatMessageMethod != null )  formatMessageMethod.Invoke (null, new object[] { message, formatData, context } );
				formatData.AddField( "Version", message.Version );
			}			
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommRohcDecompressor currentMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRohcDecompressor;
			if( currentMessage!= null )
			{
				FormatMessage( currentMessage, formatData, context );
				result = true;
			}
			return result;
		}		
	}
}
