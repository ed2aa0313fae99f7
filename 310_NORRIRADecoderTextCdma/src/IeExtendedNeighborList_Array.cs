using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Adds value text, name and formatting functions to the generated partial <see cref="IeExtendedNeighborList_Array"/>.
	/// </summary>
	/// <remarks>
	/// This is generated code. Any changes made here will be lost when the code is regenerated.
	/// </remarks>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeExtendedNeighborList_Array
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Cdma.IeExtendedNeighborList_Array ie, FormatData formatData, TextDecoderContext context )
		{
			string subitem = string.Empty;

			if ( ie.Contents != null )
			{
				formatData.BeginArray( "Contents", string.Empty );

				foreach ( NORRIRA.Decoder.Messages.Cdma.IeExtendedNeighborList_Array.ContentsElement item in ie.Contents )
				{
					formatData.BeginArrayItem( subitem );

					formatData.AddField( "Neighbor Configuration", item.NGHBR_CONFIG );
					formatData.AddField( "Neighbor PN", item.NGHBR_PN );

					formatData.AddField( "Search Priority", string.Format( "0x{0} ({1})", item.SEARCH_PRIORITY, SEARCH_PRIORITYTable.Lookup( item.SEARCH_PRIORITY ) ) );

					formatData.AddField( "Frequency Included", item.FREQ_INCL );

					if ( item.OptionalINCL_NGHBR_DATA != null )
					{
						formatData.AddField( "Neighbor Band Class", item.OptionalINCL_NGHBR_DATA.NGHBR_BAND );
						formatData.AddField( "Neighbor Frequency", item.OptionalINCL_NGHBR_DATA.NGHBR_FREQ );
					}

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.Cdma.IeExtendedNeighborList_Array ie )
		{
			return string.Empty;
		}

		public static string GetName ( this NORRIRA.Decoder.Messages.Cdma.IeExtendedNeighborList_Array ie )
		{
			return "Extended Neighbor List";
		}
	}
}
