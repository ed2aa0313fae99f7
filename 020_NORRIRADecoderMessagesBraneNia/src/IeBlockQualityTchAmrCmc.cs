namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System.Collections.ObjectModel;
	
	
	/// <summary>
	/// Wrapper for IeBlockQualityTchAmrCmc
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBlockQualityTchAmrCmc
	{
		/// <summary>
		/// Decoded value for Length
		/// </summary>
		private System.Byte m_length;
		/// <summary>
		/// Decoded value for codecModeArray
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpAmrCodecMode> m_codecModeArray;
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
		/// Read-only property exposing decoded value for codecModeArray
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpAmrCodecMode> codecModeArray
		{
			get
			{
				if ((m_codecModeArray == null))
				{
					m_codecModeArray = new System.Collections.ObjectModel.ReadOnlyCollection<TvpAmrCodecMode>(new System.Collections.Generic.List<TvpAmrCodecMode>());
				}
				return m_codecModeArray;
			}
			internal set
			{
				this.m_codecModeArray = value;
			}
		}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			int codecMode;
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<TvpAmrCodecMode> codecModes = new System.Collections.Generic.List<TvpAmrCodecMode>(24);
			int index = 0;
			for (
			; (index < 24); 
				index = (index + 1))
			{
				codecMode = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
				codecModes.Add(((TvpAmrCodecMode)(codecMode)));
			}
			this.codecModeArray = new System.Collections.ObjectModel.ReadOnlyCollection<TvpAmrCodecMode>(codecModes);
		}
	}
}
