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
	public class IeDL_RLC_Mode_r11 
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public enum choice_value_2 { dl_AM_RLC_Mode, dl_UM_RLC_Mode, dl_TM_RLC_Mode }
	
		public byte _choice_2
		{
			get;
			internal set;
		} 

		public IeDL_AM_RLC_Mode_r11 Optionaldl_AM_RLC_Mode
		{
			get;
			internal set;
		} 

		public IeDL_UM_RLC_Mode_r6 Optionaldl_UM_RLC_Mode
		{
			get;
			internal set;
		} 

		public IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

			switch (this._choice_2)
			{
			
		case 0:
		IeDL_AM_RLC_Mode_r11 Optionaldl_AM_RLC_ModeTemp = new IeDL_AM_RLC_Mode_r11();
		Optionaldl_AM_RLC_ModeTemp.Decode(frame, cursor, context);
		Optionaldl_AM_RLC_Mode=Optionaldl_AM_RLC_ModeTemp;
			break;

		case 1:
		IeDL_UM_RLC_Mode_r6 Optionaldl_UM_RLC_ModeTemp = new IeDL_UM_RLC_Mode_r6();
		Optionaldl_UM_RLC_ModeTemp.Decode(frame, cursor, context);
		Optionaldl_UM_RLC_Mode=Optionaldl_UM_RLC_ModeTemp;
			break;

		case 2:
		IeDL_TM_RLC_Mode Optionaldl_TM_RLC_ModeTemp = new IeDL_TM_RLC_Mode();
		Optionaldl_TM_RLC_ModeTemp.Decode(frame, cursor, context);
		Optionaldl_TM_RLC_Mode=Optionaldl_TM_RLC_ModeTemp;
			break;
			}
		}
	}
}
