using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePPP_CCHeader
	{
		private byte m_code;
		private byte m_identifier;
		private ushort m_length;
		private IeCCOptions m_ccOptions;
		public byte Code
		{
			get
			{
				return m_code;
			}
			internal set
			{
				m_code = value;
			}
		}

		public byte Identifier
		{
			get
			{
				return m_identifier;
			}
			internal set
			{
				m_identifier = value;
			}
		}

		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public IeCCOptions ccOptions
		{
			get
			{
				return m_ccOptions;
			}
			internal set
			{
				m_ccOptions = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Identifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			IeCCOptions ieCCOptions = new IeCCOptions();
			ieCCOptions.Decode(frame, cursor, context);
			ccOptions = ieCCOptions;
		}

		public IePPP_CCHeader()
		{
		}
	}
}
