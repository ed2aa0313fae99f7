using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Represents text formatter for the QualcommSecondHeader message.
	/// </summary>
	[Message( (NORRIRA.IdentityRepository.MessageIdentity)27389 )]
	[DisplayName( "Second Header" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public static class QualcommSecondHeader
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommSecondHeader message, NORRIRA.Decoder.Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
		{
			/* ==========================================================================================
			 * 
			 * Start of Managed Properties and Formatting (still auto-generated)
			 * 
			 * ==========================================================================================
			 */

			if ( message.TryDecodeMessage() == false )
				return;
			MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( gnga8s.qfuvok("ǛǮǷ"), Assembly.GetExecutingAssembly() );

			if ( formatMethod != null )
				formatMethod.Invoke( null, new object[] { message, formatData, context } );
			/* ==========================================================================================
			 * 
			 * End of Managed Properties and Formatting
			 * 
			 * ==========================================================================================
			 */
		}
		/// <summary>
		/// Formats the message given and writes the output to the <see cref="Framework.Text.FormatData"/>.
		/// </summary>
		/// <param name="message">The <see cref="NORRIRA.DataModel.Message"/> to format.</param>
		/// <param name="formatData">The <see cref="Framework.Text.FormatData"/> to format the message to.</param>
		public static bool FormatMessage( NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData , Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommSecondHeader tmsg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSecondHeader;
			if ( tmsg != null )
			{
				FormatMessage( tmsg, formatData , context );
				handled = true;
			}

			return handled;
		}
	}
}
