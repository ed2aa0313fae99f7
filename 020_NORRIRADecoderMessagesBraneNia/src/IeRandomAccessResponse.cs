/*
 * Decodes an eight-byte element: four single bytes (Length, Rapid, Bi, Ta) followed by two
 * little-endian 16-bit values, UlGrantSize and TemporaryCRnti. After reading, TemporaryCRnti is
 * checked against the range 1 to 60, and a range warning is added to the decoder context when it
 * falls outside. The value is still stored and decoding continues.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRandomAccessResponse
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
	
		private byte _Rapid;
		public byte Rapid
		{
			get
			{
				return this._Rapid;
			}
			internal set
			{
				this._Rapid = value;
			}
		}
	
		private byte _Bi;
		public byte Bi
		{
			get
			{
				return this._Bi;
			}
			internal set
			{
				this._Bi = value;
			}
		}
	
		private byte _Ta;
		public byte Ta
		{
			get
			{
				return this._Ta;
			}
			internal set
			{
				this._Ta = value;
			}
		}
	
		private ushort _UlGrantSize;
		public ushort UlGrantSize
		{
			get
			{
				return this._UlGrantSize;
			}
			internal set
			{
				this._UlGrantSize = value;
			}
		}
	
		private ushort _TemporaryCRnti;
		public ushort TemporaryCRnti
		{
			get
			{
				return this._TemporaryCRnti;
			}
			internal set
			{
				this._TemporaryCRnti = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.Rapid = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.Bi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.Ta = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.UlGrantSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);			
			this.TemporaryCRnti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);			
			// The two bounds are tested separately, so at most one warning is raised: 0 fails the
			// lower check and 61 fails the upper one, while 1 and 60 pass. The bit span from
			// BitPosition-16 to BitPosition-1 marks the 16 bits just read for TemporaryCRnti.
			if (this.TemporaryCRnti < 1)
			{
				context.AddRangeFaultWarning("TemporaryCRnti", this.TemporaryCRnti, "" , cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			if (this.TemporaryCRnti > 60)
			{
				context.AddRangeFaultWarning("TemporaryCRnti", this.TemporaryCRnti, "" , cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}
	}
}
