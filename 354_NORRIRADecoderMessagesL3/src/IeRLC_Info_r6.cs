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
	public class IeRLC_Info_r6 
	{
		// Names of the values of rlc_OneSidedReEst (BOOLEAN) (ASN.1 order) that 155's text formatter casts to a number.
		public enum rlc_OneSidedReEstEnum { @false, @true }
	
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		} 

		public IeUL_RLC_Mode Optionalul_RLC_Mode
		{
			get;
			internal set;
		} 

		public IeDL_RLC_Mode_r6 Optionaldl_RLC_Mode
		{
			get;
			internal set;
		} 

		public byte rlc_OneSidedReEst
		{
			get;
			internal set;
		} 

		public IeDummyIE OptionalaltE_bitInterpretation
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
		IeAsn1OptionalBitmap IeAsn1OptionalBitmapTemp = new IeAsn1OptionalBitmap();
		IeAsn1OptionalBitmapTemp.Decode(frame, cursor, context, 3);
		BitmapOfOptionalFlags=IeAsn1OptionalBitmapTemp;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
		IeUL_RLC_Mode Optionalul_RLC_ModeTemp = new IeUL_RLC_Mode();
		Optionalul_RLC_ModeTemp.Decode(frame, cursor, context);
		Optionalul_RLC_Mode=Optionalul_RLC_ModeTemp;	
		}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
		IeDL_RLC_Mode_r6 Optionaldl_RLC_ModeTemp = new IeDL_RLC_Mode_r6();
		Optionaldl_RLC_ModeTemp.Decode(frame, cursor, context);
		Optionaldl_RLC_Mode=Optionaldl_RLC_ModeTemp;	
		}
			rlc_OneSidedReEst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
		IeDummyIE OptionalaltE_bitInterpretationTemp = new IeDummyIE();
		OptionalaltE_bitInterpretationTemp.Decode(frame, cursor, context);
		OptionalaltE_bitInterpretation=OptionalaltE_bitInterpretationTemp;	
		}
		}
	}
}
