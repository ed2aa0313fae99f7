using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IeSysInfoType6_v4b0ext_IEs
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeOpenLoopPowerControl_IPDL_TDD_r4 OptionalopenLoopPowerControl_IPDL_TDD { get; internal set; }
	public IePRACH_SystemInformationList_LCR_r4 Optionalprach_SystemInformationList_LCR_r4 { get; internal set; }
	public Tagtdd128SpecificInfo Optionaltdd128SpecificInfo { get; internal set; }
	public RadioFrequencyBandFDD? OptionalfrequencyBandIndicator { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Optional Elements
			{
				var t = new IeAsn1OptionalBitmap ();
				t.Decode( frame, cursor, context, 4 );
				BitmapOfOptionalFlags = t;
			}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
		{
			var t = new IeOpenLoopPowerControl_IPDL_TDD_r4 ();
			t.Decode( frame, cursor, context );
			OptionalopenLoopPowerControl_IPDL_TDD = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
		{
			var t = new IePRACH_SystemInformationList_LCR_r4 ();
			t.Decode( frame, cursor, context );
			Optionalprach_SystemInformationList_LCR_r4 = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
		{
			var t = new Tagtdd128SpecificInfo ();
			t.Decode( frame, cursor, context );
			Optionaltdd128SpecificInfo = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
		{
			int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
			OptionalfrequencyBandIndicator = (RadioFrequencyBandFDD) val;
		}
	}
#region Type
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class Tagtdd128SpecificInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128SpecificInfo { get; internal set; }
		public IePUSCH_SysInfoList_SFN_LCR_r4 Optionalpusch_SysInfoList_SFN { get; internal set; }
		public IePDSCH_SysInfoList_SFN_LCR_r4 Optionalpdsch_SysInfoList_SFN { get; internal set; }
		public IePrimaryCCPCH_Info_LCR_r4_ext OptionalpCCPCH_LCR_Extensions { get; internal set; }
		public IeSCCPCH_SystemInformationList_LCR_r4_ext OptionalsCCPCH_LCR_ExtensionsList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Optional Elements
				{
					var t = new IeAsn1OptionalBitmap ();
					t.Decode( frame, cursor, context, 4 );
					BitmapOfOptionalFlagstdd128SpecificInfo = t;
				}
			//extracting optional element
			if ( BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled( 0 ) )
			{
				var t = new IePUSCH_SysInfoList_SFN_LCR_r4 ();
				t.Decode( frame, cursor, context );
				Optionalpusch_SysInfoList_SFN = t;
			}
			//extracting optional element
			if ( BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled( 1 ) )
			{
				var t = new IePDSCH_SysInfoList_SFN_LCR_r4 ();
				t.Decode( frame, cursor, context );
				Optionalpdsch_SysInfoList_SFN = t;
			}
			//extracting optional element
			if ( BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled( 2 ) )
			{
				var t = new IePrimaryCCPCH_Info_LCR_r4_ext ();
				t.Decode( frame, cursor, context );
				OptionalpCCPCH_LCR_Extensions = t;
			}
			//extracting optional element
			if ( BitmapOfOptionalFlagstdd128SpecificInfo.BitFlagIsValidAndEnabled( 3 ) )
			{
				var t = new IeSCCPCH_SystemInformationList_LCR_r4_ext ();
				t.Decode( frame, cursor, context );
				OptionalsCCPCH_LCR_ExtensionsList = t;
			}
		}
	}
#endregion
}
}
