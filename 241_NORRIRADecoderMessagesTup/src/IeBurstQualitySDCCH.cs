using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBurstQualitySDCCH
	{
		private ReadOnlyCollection<IeBurstQualityGenericElement> m_block;

		public ReadOnlyCollection<IeBurstQualityGenericElement> block
		{
			[CompilerGenerated]
			get
			{
				if (m_block == null)
				{
					m_block = new ReadOnlyCollection<IeBurstQualityGenericElement>(new List<IeBurstQualityGenericElement>());
				}
				return m_block;
			}
			[CompilerGenerated]
			internal set
			{
				m_block = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<IeBurstQualityGenericElement> list = new List<IeBurstQualityGenericElement>(52);
			for (int i = 0; i < 52; i++)
			{
				IeBurstQualityGenericElement ieBurstQualityGenericElement = new IeBurstQualityGenericElement();
				ieBurstQualityGenericElement.DecodeStrength(frame, cursor, context);
				list.Add(ieBurstQualityGenericElement);
			}
			for (int j = 0; j < 52; j++)
			{
				list[j].DecodeMetricMid(frame, cursor, context);
			}
			for (int k = 0; k < 52; k++)
			{
				list[k].DecodeMetricLeft(frame, cursor, context);
			}
			for (int l = 0; l < 52; l++)
			{
				list[l].DecodeMetricRight(frame, cursor, context);
			}
			block = new ReadOnlyCollection<IeBurstQualityGenericElement>(list);
		}
	}
}
