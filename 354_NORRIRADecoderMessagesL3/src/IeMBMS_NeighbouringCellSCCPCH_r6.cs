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
	public partial  class IeMBMS_NeighbouringCellSCCPCH_r6 
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMBMS_CommonPhyChIdentity secondaryCCPCH_Info { get; internal set; }
		public MBMS_SCCPCHPwrOffsetDiff? OptionalsecondaryCCPCHPwrOffsetDiff { get; internal set; }
		public Taglayer1Combining Optionallayer1Combining { get; internal set; }
		public IeMBMS_L23Configuration mbms_L23Configuration { get; internal set; }
		 
		 
	#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			lBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
			
			IeMBMS_CommonPhyChIdentity lsecondaryCCPCH_Info = new IeMBMS_CommonPhyChIdentity();
			lsecondaryCCPCH_Info.Decode(frame, cursor, context);
			secondaryCCPCH_Info = lsecondaryCCPCH_Info;
			 
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				Int32 dOptionalsecondaryCCPCHPwrOffsetDiff = (Int32)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				OptionalsecondaryCCPCHPwrOffsetDiff = (MBMS_SCCPCHPwrOffsetDiff)dOptionalsecondaryCCPCHPwrOffsetDiff;
				
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
			{

				Taglayer1Combining lOptionallayer1Combining = new Taglayer1Combining();
				lOptionallayer1Combining.Decode(frame, cursor, context);
				Optionallayer1Combining = lOptionallayer1Combining;

			}
			
			IeMBMS_L23Configuration lmbms_L23Configuration = new IeMBMS_L23Configuration();
			lmbms_L23Configuration.Decode(frame, cursor, context);
			mbms_L23Configuration = lmbms_L23Configuration;
		}
	#endregion
	}
}
