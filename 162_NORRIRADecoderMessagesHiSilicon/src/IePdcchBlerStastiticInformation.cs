using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePdcchBlerStastiticInformation
	{
		private uint m_pdcchAccuErrorNum;

		private uint m_pdcchAccuTotalNum;

		public uint PdcchAccuErrorNum
		{
			get
			{
				return m_pdcchAccuErrorNum;
			}
			internal set
			{
				m_pdcchAccuErrorNum = value;
			}
		}

		public uint PdcchAccuTotalNum
		{
			get
			{
				return m_pdcchAccuTotalNum;
			}
			internal set
			{
				m_pdcchAccuTotalNum = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint pdcchAccuErrorNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PdcchAccuErrorNum = pdcchAccuErrorNum;
			PdcchAccuTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}
