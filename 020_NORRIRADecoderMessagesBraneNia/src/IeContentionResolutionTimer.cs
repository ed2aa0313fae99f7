/*
 * Decodes a fixed four-byte element from a frame: Length, TtiCount, TimerValue and Expired, one
 * byte each, read in that order from the shared cursor. The setters are internal, so code outside
 * the assembly only reads the values that Decode fills in, and the context argument is unused.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeContentionResolutionTimer
	{

		private byte _Length;
		public byte Length
		{
			get
			{
				return this._Length;
			}
			internal set
			{
				this._Length = value;
			}
		}
	
		private byte _TtiCount;
		public byte TtiCount
		{
			get
			{
				return this._TtiCount;
			}
			internal set
			{
				this._TtiCount = value;
			}
		}
	
		private byte _TimerValue;
		public byte TimerValue
		{
			get
			{
				return this._TimerValue;
			}
			internal set
			{
				this._TimerValue = value;
			}
		}
	
		private byte _Expired;
		public byte Expired
		{
			get
			{
				return this._Expired;
			}
			internal set
			{
				this._Expired = value;
			}
		}
		
		/// <summary>
		/// Length is stored as read and does not limit or skip the following bytes, so this element
		/// always consumes exactly 32 bits.
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.TtiCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.TimerValue = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.Expired = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
