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
	public class IeCellInfoSI_HCS_RSCP_LCR_r4 
	{
		// Values of the BOOLEAN readSFN_Indicator as 155's text formatter names them.
		public enum readSFN_Indicator_values { False, True }
	
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		} 

		public IeCellIndividualOffset OptionalcellIndividualOffset
		{
			get;
			internal set;
		} 

		public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell
		{
			get;
			internal set;
		} 

		public IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_Info
		{
			get;
			internal set;
		} 

		public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power
		{
			get;
			internal set;
		} 

		public IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoList
		{
			get;
			internal set;
		} 

		public byte readSFN_Indicator
		{
			get;
			internal set;
		} 

		public IeCellSelectReselectInfoSIB_11_12_HCS_RSCP OptionalcellSelectionReselectionInfo
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
		IeAsn1OptionalBitmap IeAsn1OptionalBitmapTemp = new IeAsn1OptionalBitmap();
		IeAsn1OptionalBitmapTemp.Decode(frame, cursor, context, 5);
		BitmapOfOptionalFlags=IeAsn1OptionalBitmapTemp;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
		IeCellIndividualOffset OptionalcellIndividualOffsetTemp = new IeCellIndividualOffset();
		OptionalcellIndividualOffsetTemp.Decode(frame, cursor, context);
		OptionalcellIndividualOffset=OptionalcellIndividualOffsetTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
		IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCellTemp = new IeReferenceTimeDifferenceToCell();
		OptionalreferenceTimeDifferenceToCellTemp.Decode(frame, cursor, context);
		OptionalreferenceTimeDifferenceToCell=OptionalreferenceTimeDifferenceToCellTemp;	
		}

		IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_InfoTemp = new IePrimaryCCPCH_Info_LCR_r4();
		primaryCCPCH_InfoTemp.Decode(frame, cursor, context);
		primaryCCPCH_Info=primaryCCPCH_InfoTemp;	

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
		IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_PowerTemp = new IePrimaryCCPCH_TX_Power();
		OptionalprimaryCCPCH_TX_PowerTemp.Decode(frame, cursor, context);
		OptionalprimaryCCPCH_TX_Power=OptionalprimaryCCPCH_TX_PowerTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
		IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoListTemp = new IeTimeslotInfoList_LCR_r4();
		OptionaltimeslotInfoListTemp.Decode(frame, cursor, context);
		OptionaltimeslotInfoList=OptionaltimeslotInfoListTemp;	
		}
			readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
		IeCellSelectReselectInfoSIB_11_12_HCS_RSCP OptionalcellSelectionReselectionInfoTemp = new IeCellSelectReselectInfoSIB_11_12_HCS_RSCP();
		OptionalcellSelectionReselectionInfoTemp.Decode(frame, cursor, context);
		OptionalcellSelectionReselectionInfo=OptionalcellSelectionReselectionInfoTemp;	
		}
		}
	}
}
