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
	public class IeSplitTFCI_Signalling 
	{
	
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		} 

		public SplitType? OptionalsplitType
		{
			get;
			internal set;
		} 

		public byte? Optionaltfci_Field2_Length
		{
			get;
			internal set;
		} 

		public IeExplicitTFCS_Configuration Optionaltfci_Field1_Information
		{
			get;
			internal set;
		} 

		public IeTFCI_Field2_Information Optionaltfci_Field2_Information
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
		IeAsn1OptionalBitmap IeAsn1OptionalBitmapTemp = new IeAsn1OptionalBitmap();
		IeAsn1OptionalBitmapTemp.Decode(frame, cursor, context, 4);
		BitmapOfOptionalFlags=IeAsn1OptionalBitmapTemp;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                int tempVal0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsplitType  = (SplitType) tempVal0;
            }

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
			Optionaltfci_Field2_Length = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
		IeExplicitTFCS_Configuration Optionaltfci_Field1_InformationTemp = new IeExplicitTFCS_Configuration();
		Optionaltfci_Field1_InformationTemp.Decode(frame, cursor, context);
		Optionaltfci_Field1_Information=Optionaltfci_Field1_InformationTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
		IeTFCI_Field2_Information Optionaltfci_Field2_InformationTemp = new IeTFCI_Field2_Information();
		Optionaltfci_Field2_InformationTemp.Decode(frame, cursor, context);
		Optionaltfci_Field2_Information=Optionaltfci_Field2_InformationTemp;	
		}
		}
	}
}
