using System;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeFDD_Qmin_Offset
	{
	
		protected byte value_ = (byte)0;
	
	public byte value
	{
		get
		{
			return value_;
		}
	
		internal set
		{
			value_ = (byte)(value); 
		}
	}
	
	
	public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.value = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	
	}
		public IeFDD_Qmin_Offset()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
