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
	public static class IeCellUpdate_v7g0ext_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.OptionalmeasuredResultsOnRACH_v7g0ext != null ) {
				formatData.BeginIE( "measuredResultsOnRACH-v7g0ext", IeMeasuredResultsOnRACH_v7g0ext.GetValueText( ie.OptionalmeasuredResultsOnRACH_v7g0ext ) );
				IeMeasuredResultsOnRACH_v7g0ext.FormatIE( ie.OptionalmeasuredResultsOnRACH_v7g0ext, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7g0ext_IEs ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7g0ext_IEs ie )
		{
			return "CellUpdate_v7g0ext_IEs";
		}
	}
}

#pragma warning restore 1591
