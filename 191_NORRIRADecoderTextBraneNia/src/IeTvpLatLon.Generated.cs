using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpLatLon
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLatLon ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string decimalLongitude = string.Empty;
			if( ( ( ( ( ( ( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 8388608 ) ) ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 8388608 ) ) ) ) ) ) )
			{
				decimalLongitude = string.Format( "{0:0.######}, {1:0.######}", ( 180.0 *  ( (int)( ie.DegreesOfLongitude & 8388607 ) - (int)8388608 ) / 8388607.0 ), ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ) ) ;
			}
			else if( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 8388608 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 0 ) ) )
			{
				decimalLongitude = string.Format( "{0:0.######}, -{1:0.######}", ( 180.0 *  ( (int)( ie.DegreesOfLongitude & 8388607 ) - (int)8388608 ) / 8388607.0 ), ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ) ) ;
			}
			else if( ( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 0 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 8388608 ) ) ) )
			{
				decimalLongitude = string.Format( "{0:0.######}, {1:0.######}", ( 180.0 *  ( ie.DegreesOfLongitude & 8388607 ) / 8388607.0 ), ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ) ) ;
			}
			else if( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 0 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 0 ) ) )
			{
				decimalLongitude = string.Format( "{0:0.######}, -{1:0.######}", ( 180.0 * ( ie.DegreesOfLongitude & 8388607 ) / 8388607.0 ), ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ) ) ;
			}

			string degree = string.Empty;
			if( ( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 8388608 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 8388608 ) ) ) )
			{
				degree = string.Format( "north {0:0.######}, east {1:0.######}", ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ), ( 180.0 *  ( (int)( ie.DegreesOfLongitude & 8388607 ) - (int)8388608 ) / 8388607.0 ) ) ;
			}
			else if( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 0 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 8388608 ) ) )
			{
				degree = string.Format( "north {0:0.######}, east {1:0.######}", ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ), ( 180.0 *  ( ie.DegreesOfLongitude & 8388607 ) / 8388607.0 ) ) ;
			}
			else if( ( ( ( ie.DegreesOfLongitude & 8388608 ) == 8388608 ) ) && ( ( ( ie.DegreesOfLatitude & 8388608 ) == 0 ) ) )
			{
				degree = string.Format( "south {0:0.######}, east {1:0.######}", ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ), ( 180.0 *  ( (int)( ie.DegreesOfLongitude & 8388607 ) - (int)8388608 ) / 8388607.0 ) ) ;
			}
			else
			{
				degree = string.Format( "south {0:0.######}, east {1:0.######}", ( 90.0 * (uint)( ie.DegreesOfLatitude & 8388607 ) / 8388607.0 ), ( 180.0 * ( ie.DegreesOfLongitude & 8388607 ) / 8388607.0 ) ) ;
			}

			formatData.AddField( "Decimal", decimalLongitude);
			formatData.AddField( "Degree", degree);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLatLon ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpLatLon ie)
		{
			return "TvpLatLon";
		}

	}
}
