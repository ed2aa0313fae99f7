/*
 * Decodes a fifteen-byte element: a one-byte Length, then three 32-bit counters and one 16-bit
 * counter, each read little-endian from the shared cursor in declaration order. Within this file
 * Decode is the only code that sets the properties, and it does not use the context argument.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDorbeTraBitrate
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
	
		private uint _TransportBlockCapacity;
		public uint TransportBlockCapacity
		{
			get
			{
				return this._TransportBlockCapacity;
			}
			internal set
			{
				this._TransportBlockCapacity = value;
			}
		}
	
		private uint _HarqRetransmission;
		public uint HarqRetransmission
		{
			get
			{
				return this._HarqRetransmission;
			}
			internal set
			{
				this._HarqRetransmission = value;
			}
		}
	
		private uint _Grant;
		public uint Grant
		{
			get
			{
				return this._Grant;
			}
			internal set
			{
				this._Grant = value;
			}
		}
	
		private ushort _EmptyTxTti;
		public ushort EmptyTxTti
		{
			get
			{
				return this._EmptyTxTti;
			}
			internal set
			{
				this._EmptyTxTti = value;
			}
		}
		
		/// <summary>
		/// The order of these lines is the wire layout, so reordering them shifts every later
		/// value. For example, the bytes 01 00 00 00 after Length give TransportBlockCapacity 1,
		/// not 16777216.
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.TransportBlockCapacity = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);			
			this.HarqRetransmission = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.Grant = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);				
			this.EmptyTxTti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
