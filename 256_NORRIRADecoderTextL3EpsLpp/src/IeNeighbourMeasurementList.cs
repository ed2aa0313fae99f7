using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>Text formatting for IE NeighbourMeasurementList</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighbourMeasurementList
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementList ie, FormatData formatData, TextDecoderContext context )
		{
			String localString = String.Empty;

			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "IeNeighbourMeasurementList" , String.Empty );
				foreach( var item0 in ie._sequence_1 )
				{
					formatData.BeginArrayItem( localString );
					IeNeighbourMeasurementElement.FormatIE( item0, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementList ie )
		{
			return String.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementList ie )
		{
			return @"IeNeighbourMeasurementList";
		}
	}
}
