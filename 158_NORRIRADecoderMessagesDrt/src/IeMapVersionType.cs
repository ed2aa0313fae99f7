using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMapVersionType
	{
		private uint m_MAP_VERSION;
		
		public uint MAP_VERSION
		{
			get
			{
				return this.m_MAP_VERSION;
			}
			internal set
			{
				this.m_MAP_VERSION = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MAP_VERSION = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
