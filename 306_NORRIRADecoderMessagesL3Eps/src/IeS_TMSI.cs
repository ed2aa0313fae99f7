using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeS_TMSI
	{
		private IeMMEC m_mmec;

		private uint m_tmsiValue;

		public IeMMEC mmec
		{
			get
			{
				return m_mmec;
			}
			internal set
			{
				m_mmec = value;
			}
		}

		public uint m_TMSI
		{
			get
			{
				return m_tmsiValue;
			}
			internal set
			{
				m_tmsiValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMMEC ieMMEC = new IeMMEC();
			ieMMEC.Decode(frame, cursor, context);
			mmec = ieMMEC;
			m_TMSI = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}

		public IeS_TMSI()
		{
		}
	}
}
