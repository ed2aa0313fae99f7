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
	[NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.csCCConnect)]
	[System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]	
    [System.ComponentModel.DisplayName("Connect")]
	public static class Connect
    {
		#region Formatting methods

		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.Connect message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( message.TryDecodeMessage() == true )
			{
			    //Format Base Properties
			    MethodInfo mi = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly() );
			    if( mi != null )
			       mi.Invoke( null, new object[]{ message, formatData, context } );


    
				//Formatting IE - NW_TO_MS
				if (message.OptionalNW_TO_MS != null)
				{
					if (message.OptionalNW_TO_MS.Optionalfacility != null)
					{
						formatData.BeginIE( IeFacility.GetName( message.OptionalNW_TO_MS.Optionalfacility ), IeFacility.GetValueText( message.OptionalNW_TO_MS.Optionalfacility ) ); 
						IeFacility.FormatIE( message.OptionalNW_TO_MS.Optionalfacility, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalNW_TO_MS.OptionalprogressIndicator != null)
					{
						formatData.BeginIE( IeProgressIndicator.GetName( message.OptionalNW_TO_MS.OptionalprogressIndicator ), IeProgressIndicator.GetValueText( message.OptionalNW_TO_MS.OptionalprogressIndicator ) ); 
						IeProgressIndicator.FormatIE( message.OptionalNW_TO_MS.OptionalprogressIndicator, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalNW_TO_MS.OptionalconnectedNumber != null)
					{
						formatData.BeginIE( IeConnectedNumber.GetName( message.OptionalNW_TO_MS.OptionalconnectedNumber ), IeConnectedNumber.GetValueText( message.OptionalNW_TO_MS.OptionalconnectedNumber ) ); 
						IeConnectedNumber.FormatIE( message.OptionalNW_TO_MS.OptionalconnectedNumber, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalNW_TO_MS.OptionalconnectedSubaddress != null)
					{
						formatData.BeginIE( IeConnectedSubaddress.GetName( message.OptionalNW_TO_MS.OptionalconnectedSubaddress ), IeConnectedSubaddress.GetValueText( message.OptionalNW_TO_MS.OptionalconnectedSubaddress ) ); 
						IeConnectedSubaddress.FormatIE( message.OptionalNW_TO_MS.OptionalconnectedSubaddress, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalNW_TO_MS.OptionaluserUser != null)
					{
						formatData.BeginIE( IeUserUser.GetName( message.OptionalNW_TO_MS.OptionaluserUser ), IeUserUser.GetValueText( message.OptionalNW_TO_MS.OptionaluserUser ) ); 
						IeUserUser.FormatIE( message.OptionalNW_TO_MS.OptionaluserUser, formatData, context);
						formatData.EndIE();
					}
				}

				//Formatting IE - MS_TO_NW
				if (message.OptionalMS_TO_NW != null)
				{
					if (message.OptionalMS_TO_NW.Optionalfacility != null)
					{
						formatData.BeginIE( IeFacility.GetName( message.OptionalMS_TO_NW.Optionalfacility ), IeFacility.GetValueText( message.OptionalMS_TO_NW.Optionalfacility ) ); 
						IeFacility.FormatIE( message.OptionalMS_TO_NW.Optionalfacility, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalMS_TO_NW.OptionalconnectedSubaddress != null)
					{
						formatData.BeginIE( IeConnectedSubaddress.GetName( message.OptionalMS_TO_NW.OptionalconnectedSubaddress ), IeConnectedSubaddress.GetValueText( message.OptionalMS_TO_NW.OptionalconnectedSubaddress ) ); 
						IeConnectedSubaddress.FormatIE( message.OptionalMS_TO_NW.OptionalconnectedSubaddress, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalMS_TO_NW.OptionaluserUser != null)
					{
						formatData.BeginIE( IeUserUser.GetName( message.OptionalMS_TO_NW.OptionaluserUser ), IeUserUser.GetValueText( message.OptionalMS_TO_NW.OptionaluserUser ) ); 
						IeUserUser.FormatIE( message.OptionalMS_TO_NW.OptionaluserUser, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalMS_TO_NW.OptionalssVersion != null)
					{
						formatData.BeginIE( "SS Version", IeSsVersionIndicator.GetValueText( message.OptionalMS_TO_NW.OptionalssVersion ) ); 
						IeSsVersionIndicator.FormatIE( message.OptionalMS_TO_NW.OptionalssVersion, formatData, context);
						formatData.EndIE();
					}

					if (message.OptionalMS_TO_NW.OptionalstreamIdentifier != null)
					{
						formatData.BeginIE( IeStreamIdentifier.GetName( message.OptionalMS_TO_NW.OptionalstreamIdentifier ), IeStreamIdentifier.GetValueText( message.OptionalMS_TO_NW.OptionalstreamIdentifier ) ); 
						IeStreamIdentifier.FormatIE( message.OptionalMS_TO_NW.OptionalstreamIdentifier, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		#endregion Formatting methods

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
			var msgToFormat = message as NORRIRA.Decoder.Messages.L3.Connect;
			if( msgToFormat != null )
			{
				FormatMessage( msgToFormat, formatData, context );
				retVal = true;
			}
			return retVal;
		}


		#endregion Public formatting methods and methodinfo
	}
}
