namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>
	/// Wrapper for IeRRTbf_RC
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRRTbf_RC
	{
		/// <summary>
		/// Decoded value for Length
		/// </summary>
		private System.Byte m_length;
		/// <summary>
		/// Decoded value for tbfCommon
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeTBFDataCommon m_tbfCommon;
		/// <summary>
		/// Decoded value for USF
		/// </summary>
		private System.Byte m_usf;
		/// <summary>
		/// Decoded value for ChannelCodingCommand
		/// </summary>
		private System.Byte m_channelCodingCommand;
		/// <summary>
		/// Decoded value for Resegment
		/// </summary>
		private System.Byte m_resegment;
		/// <summary>
		/// Read-only property exposing decoded value for Length
		/// </summary>
		public System.Byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for tbfCommon
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeTBFDataCommon tbfCommon
		{
			get
			{
				return this.m_tbfCommon;
			}
			internal set
			{
				this.m_tbfCommon = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for USF
		/// </summary>
		public System.Byte USF
		{
			get
			{
				return this.m_usf;
			}
			internal set
			{
				this.m_usf = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for ChannelCodingCommand
		/// </summary>
		public System.Byte ChannelCodingCommand
		{
			get
			{
				return this.m_channelCodingCommand;
			}
			internal set
			{
				this.m_channelCodingCommand = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for Resegment
		/// </summary>
		public System.Byte Resegment
		{
			get
			{
				return this.m_resegment;
			}
			internal set
			{
				this.m_resegment = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((this.Length * 8));
			try
			{
				IeTBFDataCommon common = new IeTBFDataCommon();
				common.Decode(frame, cursor, context);
				this.tbfCommon = common;
				this.USF = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.ChannelCodingCommand = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Resegment = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
