namespace NORRIRA.Decoder.Text.L3
{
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
	[NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.csCCStatus)]
	[System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]	
    [System.ComponentModel.DisplayName("Status")]
	public static class Status
    {
		#region Formatting methods

		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.Status message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( message.TryDecodeMessage() == true )
			{
			    //Format Base Properties
			    MethodInfo mi = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly() );
			    if( mi != null )
			       mi.Invoke( null, new object[]{ message, formatData, context } );


    
				//Formatting IE - CauseIe
				formatData.BeginIE( IeCause.GetName( message.cause ), IeCause.GetValueText( message.cause ) ); 
				IeCause.FormatIE( message.cause, formatData, context);
				formatData.EndIE();

				//Formatting IE - CallStateIe
				formatData.BeginIE( IeCallState.GetName( message.callState ), IeCallState.GetValueText( message.callState ) ); 
				IeCallState.FormatIE( message.callState, formatData, context);
				formatData.EndIE();

				//Formatting IE - AuxiliaryStatesIe
				if (message.OptionalauxiliaryStates != null)
				{
					formatData.BeginIE( IeAuxiliaryStates.GetName( message.OptionalauxiliaryStates ), IeAuxiliaryStates.GetValueText( message.OptionalauxiliaryStates ) ); 
					IeAuxiliaryStates.FormatIE( message.OptionalauxiliaryStates, formatData, context);
					formatData.EndIE();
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
			var msgToFormat = message as NORRIRA.Decoder.Messages.L3.Status;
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
