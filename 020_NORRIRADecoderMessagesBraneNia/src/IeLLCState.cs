namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>
	/// Wrapper for IeLLCState
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLLCState
	{
		/// <summary>
		/// Decoded value for IELength
		/// </summary>
		private System.Byte m_ieLength;
		/// <summary>
		/// Decoded value for SAPI
		/// </summary>
		private System.Byte m_sapi;
		/// <summary>
		/// Decoded value for State
		/// </summary>
		private System.Byte m_state;
		/// <summary>
		/// Read-only property exposing decoded value for IELength
		/// </summary>
		public System.Byte IELength
		{
			get
			{
				return this.m_ieLength;
			}
			internal set
			{
				this.m_ieLength = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for SAPI
		/// </summary>
		public System.Byte SAPI
		{
			get
			{
				return this.m_sapi;
			}
			internal set
			{
				this.m_sapi = value;
			}
		}
		/// <summary>
		/// Read-only property exposing decoded value for State
		/// </summary>
		public System.Byte State
		{
			get
			{
				return this.m_state;
			}
			internal set
			{
				this.m_state = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SAPI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
