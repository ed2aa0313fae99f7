namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelStatusType
	{
		
		private byte _TransportChannelType;
		
		public byte TransportChannelType
		{
			get
			{
				return this._TransportChannelType;
			}
			internal set
			{
				this._TransportChannelType = value;
			}
		}
		
		private byte _TTI;
		
		public byte TTI
		{
			get
			{
				return this._TTI;
			}
			internal set
			{
				this._TTI = value;
			}
		}
		
		private byte _Reserved;
		
		public byte Reserved
		{
			get
			{
				return this._Reserved;
			}
			internal set
			{
				this._Reserved = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.TransportChannelType = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
			this.TTI = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
			this.Reserved = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
		}
	}
}
