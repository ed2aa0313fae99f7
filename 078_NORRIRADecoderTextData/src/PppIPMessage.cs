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
	[MessageAttribute(Identifiers.MessageIdentity.PPPIP)]
	[DisplayName("PPP IP Message")]
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class PppIPMessage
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
			NORRIRA.Decoder.Messages.Data.PppIPMessage message,
			FormatData formatData,
			TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatPPP_IP_HEADER", Assembly.GetExecutingAssembly());
				if (formatMethod != null)
				{
					//call a method for formatting the subset of data inside of data message
					formatMethod.Invoke(null, new Object[] { message, formatData, context});
				}

				formatData.BeginIE(IePPP_IPHeader.GetName(message.PPP_IPHeader), IePPP_IPHeader.GetValueText(message.PPP_IPHeader));
				IePPP_IPHeader.FormatIE(message.PPP_IPHeader, formatData, context);
				formatData.EndIE();
			}
		}

		//******************************************************************************************
		//  Method: GetAdditionalInfoText
		//! <summary>
		/// <para>Method gets Additional Info Text from given PppIPMessage Message.</para>
		/// </summary>
		/// <param name="message">Message PPP IP Message from which Additional Info Text has to be extracted</param>
		/// <returns>Returns Additional Info Text</returns>
		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.PppIPMessage message)
		{
			if (!message.TryDecodeMessage())
			{
				return string.Empty;
			}

			String strAdditionalInfoText = String.Empty;

			strAdditionalInfoText = String.Format("{0}", NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_CC_CODETable.Lookup(message.PPP_IPHeader.Code));

			return strAdditionalInfoText;
		} // GetAdditionalInfoText( this Messages.Data.PppIPMessage )

		//******************************************************************************************
		//  Method: FormatMessage
		//! <summary>
		/// <para>Method performes dynamic cast of a supplied message and
		/// calls a private method to format the actual message.
		/// The method is publicly available and must not be changed.
		/// This method formats a message of type or derived from PppIPMessage only.</para>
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

            NORRIRA.Decoder.Messages.Data.PppIPMessage derivedMessage =
				(message as NORRIRA.Decoder.Messages.Data.PppIPMessage);
			if (derivedMessage != null)
			{
				FormatMessage(derivedMessage, formatData, context);
				bRetValue = true;
			}
			return bRetValue;
		} //FormatMessage( Message, FormatData )

		//******************************************************************************************
		//  Method: GetAdditionalInfoText
		//! <summary>
		/// <para>Method performes dynamic cast of a supplied message and
		/// gets its Additional Info Text.
		/// The method is publicly available and must not be changed.
		/// This method handles a message of type or derived from PppIPMessage only;
		/// for other messages an empty text is returned.</para>
		/// </summary>
		/// <param name="message">Message from Which Additional Info Text has to be extracted</param>
		/// <returns>Returns Additional Info Text</returns>
		public static string GetAdditionalInfoText(Message message)
		{
			string strAdditionalInfoText = String.Empty;

			NORRIRA.Decoder.Messages.Data.PppIPMessage derivedMessage = (message as NORRIRA.Decoder.Messages.Data.PppIPMessage);
			if (derivedMessage != null)
			{
				strAdditionalInfoText = derivedMessage.GetAdditionalInfoText();
			}
			return strAdditionalInfoText;
		} //GetAdditionalInfoText( Message )

		//******************************************************************************************
		//  Method: CreateGetAdditionalInfoTextHandler
		//! <summary>
		/// <para>Creates a GetAdditionalInfoText delegate for PppIPMessages.</para>
		/// </summary>
		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
		}
	}
}
