namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	
	
	/// <summary>
	/// Class to hold parsed Information Element TCP option Timestamp
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTCPOptTS
	{
		private System.Byte m_Length;
		
		private System.UInt32 m_TSValue;
		
		private System.UInt32 m_TSEchoReply;
		
		public System.Byte Length
		{
			get
			{
				return this.m_Length;
			}
			internal set
			{
				this.m_Length = value;
			}
		}
		
		public System.UInt32 TSValue
		{
			get
			{
				return this.m_TSValue;
			}
			internal set
			{
				this.m_TSValue = value;
			}
		}
		
		public System.UInt32 TSEchoReply
		{
			get
			{
				return this.m_TSEchoReply;
			}
			internal set
			{
				this.m_TSEchoReply = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.TSValue = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.TSEchoReply = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
