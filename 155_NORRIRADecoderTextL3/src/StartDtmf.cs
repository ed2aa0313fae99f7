namespace NORRIRA.Decoder.Text.L3
{
    using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Text;

    using NORRIRA.Decoder;
	using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using IdentityRepository = global::NORRIRA.IdentityRepository;


    /// <summary>
	/// Message formatter.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.csCCStartDTMF)]
	[System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]	
    [System.ComponentModel.DisplayName("Start DTMF")]
	public static class StartDtmf
    {
		#region Formatting methods

		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.StartDtmf message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( message.TryDecodeMessage() == true )
			{
			    //Format Base Properties
			    MethodInfo mi = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly() );
			    if( mi != null )
			       mi.Invoke( null, new object[]{ message, formatData, context } );


    
				//Formatting IE - KeypadFacilityIE
				if (message.OptionalkeypadFacility != null)
				{
					formatData.BeginIE( IeKeypadFacility.GetName( message.OptionalkeypadFacility ), IeKeypadFacility.GetValueText( message.OptionalkeypadFacility ) ); 
					IeKeypadFacility.FormatIE( message.OptionalkeypadFacility, formatData, context);
					formatData.EndIE();
				}
			}
		}

		#endregion Formatting methods

		#region GetAdditionalInfoText methods



		/// <summary>
		/// Method to return the "Additional Text" info
		/// </summary>
		/// <param name="message">The Message</param>
		/// <returns>Dtmf Text</returns>
		public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.StartDtmf message )
		{
			if (message.TryDecodeMessage())
			{
				string returnString = String.Empty;
				returnString  = String.Format(@"{0}", L3TextHelper.FormatDtmfText(message.OptionalkeypadFacility));
				return returnString;
			}
			else 
			{
				return string.Empty;
			}
		}

		#endregion GetAdditionalInfoText methods

		#region Public formatting methods and methodinfo

		/// <summary>
		/// Tries to format the message as though it is of this message type.
		/// </summary>
		/// <param name="message">The <see cref="Message"/> to format. This can be of any type.</param>
		/// <param name="formatData">A <see cref="FormatData"/> object to set format output data in.</param>
		/// <param name="context">A <see cref="TextDecoderContext"/> object containing contextual information about the message.</param>
		/// <returns><c>true</c> if this message type is the correct type for the specified
		/// message and the format could be completed; <c>false</c> otherwise.</returns>
		[System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]	
		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool retVal = false;
			var msgToFormat = message as NORRIRA.Decoder.Messages.L3.StartDtmf;
			if( msgToFormat != null )
			{
				FormatMessage( msgToFormat, formatData, context );
				retVal = true;
			}
			return retVal;
		}
		/// <summary>
		/// Method to return the "Additional Text" info based on a <see cref="Message"/>.
		/// </summary>
		/// <param name="message">The <see cref="Message"/> containing the data. The type of this message must match this message type for any data to be returned.</param>
		/// <returns>The <see cref="Message"/> specific additional information.</returns>
		[System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]	
		public static string GetAdditionalInfoText( Message message )
		{
			string retVal = String.Empty;
			var msgToFormat = message as NORRIRA.Decoder.Messages.L3.StartDtmf;
			if( msgToFormat != null )
			{
				retVal = GetAdditionalInfoText( msgToFormat );
			}
			return retVal;
		}
		/// <summary>
		/// Returns a delegate that references <see cref="GetAdditionalInfoText(Message)"/> 
		/// for the given message type.
		/// </summary>
		/// <returns>The delegate used to get message specific information.</returns>
		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler( GetAdditionalInfoText );
		}

		#endregion Public formatting methods and methodinfo
	}
}
