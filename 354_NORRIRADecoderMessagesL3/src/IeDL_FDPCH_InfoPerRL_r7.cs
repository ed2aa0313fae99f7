namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_FDPCH_InfoPerRL_r7 
	{
	
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		} 

		public PCPICH_UsageForChannelEst pCPICH_UsageForChannelEst
		{
			get;
			internal set;
		} 

		public IeDPCH_FrameOffset fdpch_FrameOffset
		{
			get;
			internal set;
		} 

		public IeFDPCH_SlotFormat Optionalfdpch_SlotFormat
		{
			get;
			internal set;
		} 

		public IeSecondaryCPICH_Info OptionalsecondaryCPICH_Info
		{
			get;
			internal set;
		} 

		public IeSecondaryScramblingCode OptionalsecondaryScramblingCode
		{
			get;
			internal set;
		} 

		public byte dl_ChannelisationCode
		{
			get;
			internal set;
		} 

		public IeTPC_CombinationIndex tpc_CombinationIndex
		{
			get;
			internal set;
		} 

		public STTDIndication? OptionalsttdIndication
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
		IeAsn1OptionalBitmap IeAsn1OptionalBitmapTemp = new IeAsn1OptionalBitmap();
		IeAsn1OptionalBitmapTemp.Decode(frame, cursor, context, 4);
		BitmapOfOptionalFlags=IeAsn1OptionalBitmapTemp;

                int tempVal0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                pCPICH_UsageForChannelEst  = (PCPICH_UsageForChannelEst) tempVal0;

		IeDPCH_FrameOffset fdpch_FrameOffsetTemp = new IeDPCH_FrameOffset();
		fdpch_FrameOffsetTemp.Decode(frame, cursor, context);
		fdpch_FrameOffset=fdpch_FrameOffsetTemp;	

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
		IeFDPCH_SlotFormat Optionalfdpch_SlotFormatTemp = new IeFDPCH_SlotFormat();
		Optionalfdpch_SlotFormatTemp.Decode(frame, cursor, context);
		Optionalfdpch_SlotFormat=Optionalfdpch_SlotFormatTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
		IeSecondaryCPICH_Info OptionalsecondaryCPICH_InfoTemp = new IeSecondaryCPICH_Info();
		OptionalsecondaryCPICH_InfoTemp.Decode(frame, cursor, context);
		OptionalsecondaryCPICH_Info=OptionalsecondaryCPICH_InfoTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
		IeSecondaryScramblingCode OptionalsecondaryScramblingCodeTemp = new IeSecondaryScramblingCode();
		OptionalsecondaryScramblingCodeTemp.Decode(frame, cursor, context);
		OptionalsecondaryScramblingCode=OptionalsecondaryScramblingCodeTemp;	
		}
			dl_ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		IeTPC_CombinationIndex tpc_CombinationIndexTemp = new IeTPC_CombinationIndex();
		tpc_CombinationIndexTemp.Decode(frame, cursor, context);
		tpc_CombinationIndex=tpc_CombinationIndexTemp;	

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
			int tempVal1 = 0; 
            OptionalsttdIndication  = (STTDIndication) tempVal1;
            }
		}
	}
}
