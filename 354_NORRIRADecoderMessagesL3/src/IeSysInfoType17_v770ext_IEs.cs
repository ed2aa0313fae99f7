using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial  class IeSysInfoType17_v770ext_IEs 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public Tagtdd768SpecificInfo Optionaltdd768SpecificInfo { get; internal set; }
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public partial class Tagtdd768SpecificInfo 
		{
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768SpecificInfo { get; internal set; }
			public IePUSCH_SysInfoList_SFN_VHCR Optionalpusch_SysInfoList_SFN { get; internal set; }
			public IePDSCH_SysInfoList_VHCR_r7 Optionalpdsch_SysInfoList_SFN { get; internal set; }
			 
			 
		#region Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlagstdd768SpecificInfo = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				lBitmapOfOptionalFlagstdd768SpecificInfo.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlagstdd768SpecificInfo = lBitmapOfOptionalFlagstdd768SpecificInfo;
				 
				if(this.BitmapOfOptionalFlagstdd768SpecificInfo.BitFlagIsValidAndEnabled(0)) 
				{
					IePUSCH_SysInfoList_SFN_VHCR lOptionalpusch_SysInfoList_SFN = new IePUSCH_SysInfoList_SFN_VHCR();
					lOptionalpusch_SysInfoList_SFN.Decode(frame, cursor, context);
					Optionalpusch_SysInfoList_SFN = lOptionalpusch_SysInfoList_SFN;
					
				}
				if(this.BitmapOfOptionalFlagstdd768SpecificInfo.BitFlagIsValidAndEnabled(1)) 
				{
					IePDSCH_SysInfoList_VHCR_r7 lOptionalpdsch_SysInfoList_SFN = new IePDSCH_SysInfoList_VHCR_r7();
					lOptionalpdsch_SysInfoList_SFN.Decode(frame, cursor, context);
					Optionalpdsch_SysInfoList_SFN = lOptionalpdsch_SysInfoList_SFN;
					
				}
				
			}
		#endregion
		}
		 
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				Tagtdd768SpecificInfo lOptionaltdd768SpecificInfo = new Tagtdd768SpecificInfo();
				lOptionaltdd768SpecificInfo.Decode(frame, cursor, context);
				Optionaltdd768SpecificInfo = lOptionaltdd768SpecificInfo;
				
			}
			
		}
	#endregion
	}
}
