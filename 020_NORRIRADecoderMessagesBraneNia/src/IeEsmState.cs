/*
 * Decodes a three-byte element made of single bytes (Length, State and SubState) read in that
 * order from the shared cursor, with no range checks and no use of the context.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEsmState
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
	
		private byte _State;
		public byte State
		{
			get
			{
				return this._State;
			}
			internal set
			{
				this._State = value;
			}
		}
	
		private byte _SubState;
		public byte SubState
		{
			get
			{
				return this._SubState;
			}
			internal set
			{
				this._SubState = value;
			}
		}
		
		/// <summary>
		/// Length is kept only as a value, and the element always consumes 24 bits whatever Length
		/// says.
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.SubState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
