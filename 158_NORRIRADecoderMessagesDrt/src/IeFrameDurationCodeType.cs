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
	public class IeFrameDurationCodeType
	{
		private uint m_FRAMEDURATION;
		
		public uint FRAMEDURATION
		{
			get
			{
				return this.m_FRAMEDURATION;
			}
			internal set
			{
				this.m_FRAMEDURATION = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.FRAMEDURATION = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
