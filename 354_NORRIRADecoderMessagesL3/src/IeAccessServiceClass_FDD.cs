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
	public class IeAccessServiceClass_FDD 
	{
	
		public byte availableSignatureStartIndex
		{
			get;
			internal set;
		} 

		public byte availableSignatureEndIndex
		{
			get;
			internal set;
		} 

		public byte assignedSubChannelNumber_b3
		{
			get;
			internal set;
		} 

		public byte assignedSubChannelNumber_b2
		{
			get;
			internal set;
		} 

		public byte assignedSubChannelNumber_b1
		{
			get;
			internal set;
		} 

		public byte assignedSubChannelNumber_b0
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			availableSignatureStartIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			availableSignatureEndIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			assignedSubChannelNumber_b3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			assignedSubChannelNumber_b2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			assignedSubChannelNumber_b1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			assignedSubChannelNumber_b0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
