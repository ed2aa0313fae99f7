/*
 * Decodes a four-byte element of single-byte fields (Length, SRSBandwidth, SRSSubframeConfig and
 * SimultaneousACK_or_SRS_TxStatus) read in that order from the shared cursor. The setters are
 * internal, so outside the assembly these values are read-only once Decode fills them.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
		
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSoundingRSConfig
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
	
		private byte _SRSBandwidth;
		public byte SRSBandwidth
		{
			get
			{
				return this._SRSBandwidth;
			}
			internal set
			{
				this._SRSBandwidth = value;
			}
		}
	
		private byte _SRSSubframeConfig;
		public byte SRSSubframeConfig
		{
			get
			{
				return this._SRSSubframeConfig;
			}
			internal set
			{
				this._SRSSubframeConfig = value;
			}
		}
	
		private byte _SimultaneousACK_or_SRS_TxStatus;
		public byte SimultaneousACK_or_SRS_TxStatus
		{
			get
			{
				return this._SimultaneousACK_or_SRS_TxStatus;
			}
			internal set
			{
				this._SimultaneousACK_or_SRS_TxStatus = value;
			}
		}
		
		/// <summary>
		/// Every field is one byte, so reading big-endian changes no value. Length is not checked
		/// against the four bytes actually consumed, and the context argument is unused.
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			this.SRSBandwidth = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.SRSSubframeConfig = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.SimultaneousACK_or_SRS_TxStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
