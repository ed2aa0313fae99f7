using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	public partial  class IeMBMS_NeighbouringCellSCCPCH_r6 
	{
		public partial class Taglayer1Combining 
		{
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public partial class Tagfdd
			{
				public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
				public MBMS_SoftComb_TimingOffset softComb_TimingOffset { get; internal set; }
				public IeMBMS_L1CombiningTransmTimeDiff mbms_L1CombiningTransmTimeDiff { get; internal set; }
				public IeMBMS_L1CombiningSchedule Optionalmbms_L1CombiningSchedule { get; internal set; }
				 
			 
		#region Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lBitmapOfOptionalFlagsfdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				lBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsfdd = lBitmapOfOptionalFlagsfdd;
				
				Int32 dsoftComb_TimingOffset = (Int32)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				softComb_TimingOffset = (MBMS_SoftComb_TimingOffset)dsoftComb_TimingOffset;
				 
				 
				IeMBMS_L1CombiningTransmTimeDiff lmbms_L1CombiningTransmTimeDiff = new IeMBMS_L1CombiningTransmTimeDiff();
				lmbms_L1CombiningTransmTimeDiff.Decode(frame, cursor, context);
				mbms_L1CombiningTransmTimeDiff = lmbms_L1CombiningTransmTimeDiff;
				 
				if(this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) 
				{
					IeMBMS_L1CombiningSchedule lOptionalmbms_L1CombiningSchedule = new IeMBMS_L1CombiningSchedule();
					lOptionalmbms_L1CombiningSchedule.Decode(frame, cursor, context);
					Optionalmbms_L1CombiningSchedule = lOptionalmbms_L1CombiningSchedule;
					
				}
				
			}
		#endregion
			}
		}
	}
}
