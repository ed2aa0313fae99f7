namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	
	
	/// <summary>
	/// Class to hold parsed Information Element CCOptions
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCCOptions
	{
		private byte m_Type;

		private byte m_Length;

		private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_data;

		public byte Type
		{
			get
			{
				return this.m_Type;
			}
			internal set
			{
				this.m_Type = value;
			}
		}
		
		public byte Length
		{
			get
			{
				return this.m_Length;
			}
			internal set
			{
				this.m_Length = value;
			}
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> Data
		{
			get
			{
				if ((this.m_data == null))
				{
					this.m_data = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(new System.Collections.Generic.List<System.Byte>());
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<byte> opt0 = new System.Collections.Generic.List<byte>(((this.Length - 2) <= 254 ? (this.Length - 2) : 254));
			for (int i = 0; ((i < 254) && (i < (this.Length - 2))); i++)
			{
				opt0.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.Data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(opt0);
		}
	}
}
