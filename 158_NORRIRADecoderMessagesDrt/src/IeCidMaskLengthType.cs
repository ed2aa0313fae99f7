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
	public class IeCidMaskLengthType
	{
		private uint m_CID_MASK_LENGTH;
		
		public uint CID_MASK_LENGTH
		{
			get
			{
				return this.m_CID_MASK_LENGTH;
			}
			internal set
			{
				this.m_CID_MASK_LENGTH = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CID_MASK_LENGTH = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
