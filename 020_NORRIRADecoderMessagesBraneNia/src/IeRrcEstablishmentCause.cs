/*
 * Decodes a two-byte element, a Length byte then a Cause byte, read in order from the shared
 * cursor. Neither value is range-checked, and Length does not change how many bytes are consumed.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcEstablishmentCause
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
	
		private byte _Cause;
		public byte Cause
		{
			get
			{
				return this._Cause;
			}
			internal set
			{
				this._Cause = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.Cause = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
