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

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>Text formatting for IE GNSS-ReferenceTimeReq</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_ReferenceTimeReq
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeReq ie, FormatData formatData, TextDecoderContext context )
		{
			String localString = String.Empty;

			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "_sequence_1" , String.Empty );
				foreach( var item0 in ie._sequence_1 )
				{
					formatData.BeginArrayItem( localString );
					IeGNSS_ID.FormatIE( item0, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			if( null != ie.Optionalgps_TOW_assistReq )
			{
				String localString1 = String.Empty;

				if( ie.Optionalgps_TOW_assistReq != null )
				{
					if( ie.Optionalgps_TOW_assistReq.GetValueOrDefault() == (byte)0 && ie.Optionalgps_TOW_assistReq != null )
					{
						localString1 = @"setup";
					}
					else
					{
						localString1 = @"notsetup";
					}
				}

				formatData.AddField( "gps-TOW-assistReq" , localString1 );
			}


			if( null != ie.OptionalnotOfLeapSecReq )
			{
				String localString2 = String.Empty;

				if( ie.OptionalnotOfLeapSecReq != null )
				{
					if( ie.OptionalnotOfLeapSecReq.GetValueOrDefault() == (byte)0 && ie.OptionalnotOfLeapSecReq != null )
					{
						localString2 = @"setup";
					}
					else
					{
						localString2 = @"notsetup";
					}
				}

				formatData.AddField( "notOfLeapSecReq" , localString2 );
			}


			// Present if handling of the extension (......) is present (not an empty extension) in the extensible IE.
			if( ie.OptionalExtension != null )
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeReq ie )
		{
			return String.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeReq ie )
		{
			return @"IeGNSS_ReferenceTimeReq";
		}
	}
}
