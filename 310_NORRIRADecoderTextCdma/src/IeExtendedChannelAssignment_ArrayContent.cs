using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Adds value text, name and formatting functions to the generated partial <see cref="IeExtendedChannelAssignment_ArrayContent"/>.
	/// </summary>
	/// <remarks>
	/// This is generated code. Any changes made here will be lost when the code is regenerated.
	/// </remarks>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeExtendedChannelAssignment_ArrayContent
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Cdma.IeExtendedChannelAssignment_ArrayContent ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE( IeCdmaLayer2PagingHeaderExtendedChannelAssignment.GetName ( ie.layer2Block ), IeCdmaLayer2PagingHeaderExtendedChannelAssignment.GetValueText ( ie.layer2Block ) );
			IeCdmaLayer2PagingHeaderExtendedChannelAssignment.FormatIE ( ie.layer2Block, formatData, context );
			formatData.EndIE ();

			formatData.AddField( "Assignment Mode 2", string.Format ( "0x{0} ({1})", ie.ASSIGN_MODE, ASSIGN_MODE_2Table.Lookup ( ie.ASSIGN_MODE ) ) );

			formatData.AddField( "RESERVED_2", ie.RESERVED_2 );

			if ( ie.OptionalAssignMode000 != null )
			{
				formatData.BeginIE( IeASSIGN_MODE_000.GetName ( ie.OptionalAssignMode000 ), IeASSIGN_MODE_000.GetValueText ( ie.OptionalAssignMode000 ) );
				IeASSIGN_MODE_000.FormatIE ( ie.OptionalAssignMode000, formatData, context );
				formatData.EndIE ();
			}

			if ( ie.OptionalAssignMode001 != null )
			{
				formatData.BeginIE( IeASSIGN_MODE_001.GetName ( ie.OptionalAssignMode001 ), IeASSIGN_MODE_001.GetValueText ( ie.OptionalAssignMode001 ) );
				IeASSIGN_MODE_001.FormatIE ( ie.OptionalAssignMode001, formatData, context );
				formatData.EndIE ();
			}

			if ( ie.OptionalAssignMode010 != null )
			{
				formatData.BeginIE( IeASSIGN_MODE_010.GetName ( ie.OptionalAssignMode010 ), IeASSIGN_MODE_010.GetValueText ( ie.OptionalAssignMode010 ) );
				IeASSIGN_MODE_010.FormatIE ( ie.OptionalAssignMode010, formatData, context );
				formatData.EndIE ();
			}

			if ( ie.OptionalAssignMode011 != null )
			{
				formatData.BeginIE( IeASSIGN_MODE_011.GetName ( ie.OptionalAssignMode011 ), IeASSIGN_MODE_011.GetValueText ( ie.OptionalAssignMode011 ) );
				IeASSIGN_MODE_011.FormatIE ( ie.OptionalAssignMode011, formatData, context );
				formatData.EndIE ();
			}

			if ( ie.OptionalAssignMode100 != null )
			{
				formatData.BeginIE( IeASSIGN_MODE_100.GetName ( ie.OptionalAssignMode100 ), IeASSIGN_MODE_100.GetValueText ( ie.OptionalAssignMode100 ) );
				IeASSIGN_MODE_100.FormatIE ( ie.OptionalAssignMode100, formatData, context );
				formatData.EndIE ();
			}
		}

		public static string GetValueText ( this NORRIRA.Decoder.Messages.Cdma.IeExtendedChannelAssignment_ArrayContent ie )
		{
			return string.Empty;
		}

		public static string GetName ( this NORRIRA.Decoder.Messages.Cdma.IeExtendedChannelAssignment_ArrayContent ie )
		{
			return "Extended Channel Assignment Message Fields";
		}
	}
}
