using System;
using System.Reflection;
using System.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using Identifiers = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
	/// <summary>
	/// Class is responsible for formatting a message of specified type.
	/// </summary>
	[MessageAttribute(Identifiers.MessageIdentity.SCFC)]
	[DisplayName("SOLSAREN Post")]
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class SolsarenPost
	{
		//******************************************************************************************
		//  Method: FormatMessage
		//! <summary>
		/// <para>Method formats the actual message.
		/// Method is private and called by the public FormatMessage.</para>
		/// </summary>
		/// <param name="message">Message which must be formatted.</param>
		/// <param name="formatData">FormatData container to store a parsed message</param>
		/// <param name="context">Specifies a context of a decoder (called during formatting the message)</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.Data.SolsarenPost message,
			FormatData formatData,
			TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatTRAP_GENERIC", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					//call a method for formatting the subset of data inside of data message
					formatMethod.Invoke(null, new Object[] { message, formatData, context});
				}

				formatData.BeginIE("UriLen", message.UriLen.GetValueText());
				IeUIntVar.FormatIE(message.UriLen, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("HeadersLen", message.HeadersLen.GetValueText());
				IeUIntVar.FormatIE(message.HeadersLen, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Uri", message.Uri.GetValueText());
				IeAsciiString_8bit.FormatIE(message.Uri, formatData, context);
				formatData.EndIE();
				IeSolsarenContentType.FormatIE(message.ContentType, formatData, context);
				IeSolsarenHeaders.FormatIE(message.Headers, formatData, context);

				string valueText = string.Empty;
				if (message.Data != null)
				{
					formatData.BeginArray("Data", string.Empty);
					foreach (byte elem in message.Data)
					{
						valueText = string.Format("{0,5:0}", elem);
						formatData.BeginArrayItem(valueText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		//******************************************************************************************
		//  Method: FormatMessage
		//! <summary>
		/// <para>Method performes dynamic cast of a supplied message and
		/// calls a private method to format the actual message.
		/// The method is publicly available and must not be changed.
		/// This method formats a message of type or derived from SolsarenPost only.</para>
		/// </summary>
		/// <param name="message">Message which must be formatted</param>
		/// <param name="formatData">FormatData container to store a parsed message</param>
		/// <param name="context">Specifies a context of a decoder (called during formatting the message)</param>
		/// <returns>Returns true if the message is formatted successfully (method is able to format
		/// the message and the message cast succeeds), false otherwise</returns>
		public static bool FormatMessage(
			Message message,
			FormatData formatData,
			TextDecoderContext context)
		{

            bool bRetValue = false;

            NORRIRA.Decoder.Messages.Data.SolsarenPost derivedMessage =
				(message as NORRIRA.Decoder.Messages.Data.SolsarenPost);
			if (derivedMessage != null)
			{
				FormatMessage(derivedMessage, formatData, context);
				bRetValue = true;
			}
			return bRetValue;
		} //FormatMessage( Message, FormatData )
	}
}
