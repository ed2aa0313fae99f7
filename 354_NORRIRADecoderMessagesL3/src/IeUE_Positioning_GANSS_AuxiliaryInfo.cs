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
	public class IeUE_Positioning_GANSS_AuxiliaryInfo 
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
		public enum choice_value_2 { ganssID1, ganssID3 }
	
		public byte _choice_2
		{
			get;
			internal set;
		} 

		public IeAuxInfoGANSS_ID1 OptionalganssID1
		{
			get;
			internal set;
		} 

		public IeAuxInfoGANSS_ID3 OptionalganssID3
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch (this._choice_2)
			{
			
		case 0:
		IeAuxInfoGANSS_ID1 OptionalganssID1Temp = new IeAuxInfoGANSS_ID1();
		OptionalganssID1Temp.Decode(frame, cursor, context);
		OptionalganssID1=OptionalganssID1Temp;
			break;

		case 1:
		IeAuxInfoGANSS_ID3 OptionalganssID3Temp = new IeAuxInfoGANSS_ID3();
		OptionalganssID3Temp.Decode(frame, cursor, context);
		OptionalganssID3=OptionalganssID3Temp;
			break;
			}
		}
	}
}
