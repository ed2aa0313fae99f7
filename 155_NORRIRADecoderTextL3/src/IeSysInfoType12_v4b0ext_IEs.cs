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
	public static class IeSysInfoType12_v4b0ext_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext != null ) {
				formatData.BeginIE( "fach-MeasurementOccasionInfo-LCR-Ext", IeFACH_MeasurementOccasionInfo_LCR_r4_ext.GetValueText( ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext ) );
				IeFACH_MeasurementOccasionInfo_LCR_r4_ext.FormatIE( ie.Optionalfach_MeasurementOccasionInfo_LCR_Ext, formatData, context );
				formatData.EndIE();
			}
			formatData.BeginIE( "measurementControlSysInfo-LCR", IeMeasurementControlSysInfo_LCR_r4_ext.GetValueText( ie.measurementControlSysInfo_LCR ) );
			IeMeasurementControlSysInfo_LCR_r4_ext.FormatIE( ie.measurementControlSysInfo_LCR, formatData, context );
			formatData.EndIE();
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v4b0ext_IEs ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v4b0ext_IEs ie )
		{
			return "SysInfoType12_v4b0ext_IEs";
		}
	}
}

#pragma warning restore 1591
