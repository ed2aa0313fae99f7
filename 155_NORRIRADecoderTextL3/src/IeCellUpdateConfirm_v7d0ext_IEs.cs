using System.Net.NetworkInformation;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeCellUpdateConfirm_v7d0ext_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7d0ext_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.Optionalul_EDCH_Information != null ) {
				formatData.BeginIE( "ul-EDCH-Information", IeUL_EDCH_Information_ext.GetValueText( ie.Optionalul_EDCH_Information ) );
				IeUL_EDCH_Information_ext.FormatIE( ie.Optionalul_EDCH_Information, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7d0ext_IEs ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v7d0ext_IEs ie )
		{
			return "CellUpdateConfirm_v7d0ext_IEs";
		}
	}
}

#pragma warning restore 1591
