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
	public static class IeSysInfoType4_v590ext
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v590ext ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.OptionalcellSelectReselectInfo_v590ext != null ) {
				formatData.BeginIE( "cellSelectReselectInfo-v590ext", IeCellSelectReselectInfo_v590ext.GetValueText( ie.OptionalcellSelectReselectInfo_v590ext ) );
				IeCellSelectReselectInfo_v590ext.FormatIE( ie.OptionalcellSelectReselectInfo_v590ext, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v590ext ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v590ext ie )
		{
			return "SysInfoType4_v590ext";
		}
	}
}

#pragma warning restore 1591
