using System;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeSI6_VbsVgcsInfo
	{
	
		protected byte inbandNotifications_ = (byte)0;
	
	public byte inbandNotifications
	{
		get
		{
			return inbandNotifications_;
		}
	
		internal set
		{
			inbandNotifications_ = (byte)(value); 
		}
	}
	
		protected byte inbandPagings_ = (byte)0;
	
	public byte inbandPagings
	{
		get
		{
			return inbandPagings_;
		}
	
		internal set
		{
			inbandPagings_ = (byte)(value); 
		}
	}
	
	
	public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.inbandNotifications = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	
	//UInt
	 this.inbandPagings = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	
	}
		public IeSI6_VbsVgcsInfo()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
