using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using IeAsn1PerUnknownExtensionAddition = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition;
using IeAsn1PerSemiConstrainedWholeNumber = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>Text formatting for IE OTDOA-LocationServerErrorCauses</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOTDOA_LocationServerErrorCauses
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_LocationServerErrorCauses ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.AddField( "extensionMarker0" , ie.extensionMarker0 );

			if( null != ie.Optionalcause )
			{
				String localString = String.Empty;

				if( ie.Optionalcause != null )
				{
					if( ie.Optionalcause.GetValueOrDefault() == (byte)0 && ie.Optionalcause != null )
					{
						localString = @"undefinedCause";
					}
					else if( ie.Optionalcause.HasValue && ie.Optionalcause.GetValueOrDefault() == (byte)1 )
					{
						localString = @"requestedMeasurementsNotAvailable";
					}
					else if( ie.Optionalcause.HasValue && ie.Optionalcause.GetValueOrDefault() == (byte)2 )
					{
						localString = @"locationDeterminationNotSuccessful";
					}
					else
					{
						localString = @"??";
					}
				}

				formatData.AddField( "optionalcause" , localString );
			}

			if( null != ie.OptionalcauseExtension )
			{
				formatData.BeginIE( @"optionalcauseeo_pa" , @"OptionalcauseExtension" );
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE( ie.OptionalcauseExtension, formatData, context );
				formatData.EndIE();
			}


			// Present if handling of the extension (......) is present (not an empty extension) in the extensible IE.
			if( ie.OptionalExtension != null )
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_LocationServerErrorCauses ie )
		{
			return String.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_LocationServerErrorCauses ie )
		{
			return @"IeOTDOA_LocationServerErrorCauses";
		}
	}
}
