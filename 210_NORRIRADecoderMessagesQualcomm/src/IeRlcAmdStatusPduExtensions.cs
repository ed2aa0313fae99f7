using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRlcAmdStatusPduExtensions
	{
		private ReadOnlyCollection<IeStatusPduExtension> m_statusPduExtensions;
		
	/// <summary>
    /// Returns the list of status pdu extensions.
    /// </summary>
		public ReadOnlyCollection<IeStatusPduExtension> StatusPduExtensions
		{
			get
			{
				if(m_statusPduExtensions == null)
					m_statusPduExtensions = new ReadOnlyCollection<IeStatusPduExtension>(new List<IeStatusPduExtension>());
				return m_statusPduExtensions;
			}
			internal set
			{
				m_statusPduExtensions = value;
			}
		}
		
	/// <summary>
    /// Decodes the IE from the frame at the beginning of the supplied cursor.
    /// </summary>
    /// <param name="frame">The frame being decoded.</param>
    /// <param name="cursor">on input, specifies the bit position within the frame where this IE begins. On output, reflects the position immediately following the IE.</param>
    /// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeStatusPduExtension> list = new List<IeStatusPduExtension>();
			int startPosition = cursor.BitPosition;
			for(int i = 0; i < 256; i++)
			{
				IeStatusPduExtension type2Info = new IeStatusPduExtension();
				type2Info.Decode(frame, cursor, context);
				list.Add(type2Info);
				if(type2Info.E1 == EChain.NoNextField)
				{
					break;
				}
			}
			StatusPduExtensions = new ReadOnlyCollection<IeStatusPduExtension>(list);
			int bitsDecoded = cursor.BitPosition - startPosition;
			cursor.BitPosition += (8 - (bitsDecoded + 7) % 8) % 8;
		}
		public IeRlcAmdStatusPduExtensions()
		{
		}
	}
}
