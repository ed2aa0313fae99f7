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
	[MessageAttribute(Identifiers.MessageIdentity.SCF)]
	[DisplayName("SOLSAREN Get")]
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class SolsarenGet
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
			NORRIRA.Decoder.Messages.Data.SolsarenGet message,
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

				if (message.OptionalTruncatedUri != null)
				{
					formatData.BeginIE("OptionalTruncatedUri", message.OptionalTruncatedUri.GetValueText());
					IeAsciiString_8bit.FormatIE(message.OptionalTruncatedUri, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalUri != null)
				{
					formatData.BeginIE("OptionalUri", message.OptionalUri.GetValueText());
					IeAsciiString_8bit.FormatIE(message.OptionalUri, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalHeaders != null)
				{
					IeSolsarenHeaders.FormatIE(message.OptionalHeaders, formatData, context);
				}

				formatData.BeginIE(IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated),
					IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));
				IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context);
				formatData.EndIE();
			}
		}

		//******************************************************************************************
		//  Method: FormatMessage
		//! <summary>
		/// <para>Method performes dynamic cast of a supplied message and
		/// calls a private method to format the actual message.
		/// The method is publicly available and must not be changed.
		/// This method formats a message of type or derived from SolsarenGet only.</para>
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

            NORRIRA.Decoder.Messages.Data.SolsarenGet derivedMessage =
				(message as NORRIRA.Decoder.Messages.Data.SolsarenGet);
			if (derivedMessage != null)
			{
				FormatMessage(derivedMessage, formatData, context);
				bRetValue = true;
			}
			return bRetValue;
		} //FormatMessage( Message, FormatData )
	}
}
