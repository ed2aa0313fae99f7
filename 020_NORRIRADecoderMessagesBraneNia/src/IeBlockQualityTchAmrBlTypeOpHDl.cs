namespace NORRIRA.Decoder.Messages.BraneNia
{
	
	/// <summary>
	/// Wrapper for IeBlockQualityTchAmrBlTypeOpHDl
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBlockQualityTchAmrBlTypeOpHDl
	{
		/// <summary>
		/// Decoded value for Length
		/// </summary>
		private System.Byte m_length;
		/// <summary>
		/// Decoded value for blockTypeArray
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpAmrBlockTypeHalfRateDownlink> m_blockTypeArray;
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
		/// Read-only property exposing decoded value for blockTypeArray
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpAmrBlockTypeHalfRateDownlink> blockTypeArray
		{
			get
			{
				if ((m_blockTypeArray == null))
				{
					m_blockTypeArray = new System.Collections.ObjectModel.ReadOnlyCollection<TvpAmrBlockTypeHalfRateDownlink>(new System.Collections.Generic.List<TvpAmrBlockTypeHalfRateDownlink>());
				}
				return m_blockTypeArray;
			}
			internal set
			{
				this.m_blockTypeArray = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			int blockType;
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<TvpAmrBlockTypeHalfRateDownlink> blockTypes = new System.Collections.Generic.List<TvpAmrBlockTypeHalfRateDownlink>(24);
			int index = 0;
			for (
			; (index < 24); 
				index = (index + 1))
			{
				blockType = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
				blockTypes.Add(((TvpAmrBlockTypeHalfRateDownlink)(blockType)));
			}
			this.blockTypeArray = new System.Collections.ObjectModel.ReadOnlyCollection<TvpAmrBlockTypeHalfRateDownlink>(blockTypes);
		}
	}
}
