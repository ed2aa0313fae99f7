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
	public class IeBurstQualityGeneric
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class blockElement
		{
			private byte strength_;

			private byte metricMid_;

			private byte metricLeft_;

			private byte metricRight_;

			public byte strength
			{
				[CompilerGenerated]
				get
				{
					return strength_;
				}
				[CompilerGenerated]
				internal set
				{
					strength_ = value;
				}
			}

			public byte metricMid
			{
				[CompilerGenerated]
				get
				{
					return metricMid_;
				}
				[CompilerGenerated]
				internal set
				{
					metricMid_ = value;
				}
			}

			public byte metricLeft
			{
				[CompilerGenerated]
				get
				{
					return metricLeft_;
				}
				[CompilerGenerated]
				internal set
				{
					metricLeft_ = value;
				}
			}

			public byte metricRight
			{
				[CompilerGenerated]
				get
				{
					return metricRight_;
				}
				[CompilerGenerated]
				internal set
				{
					metricRight_ = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				strength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				metricMid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				metricLeft = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				metricRight = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private ReadOnlyCollection<blockElement> m_block;

		public ReadOnlyCollection<blockElement> block
		{
			[CompilerGenerated]
			get
			{
				if (m_block == null)
				{
					m_block = new ReadOnlyCollection<blockElement>(new List<blockElement>());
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
			List<blockElement> list = new List<blockElement>(52);
			for (int num = 0; num < 52 && cursor.BitsLeft > 0; num++)
			{
				blockElement blockElement = new blockElement();
				blockElement.Decode(frame, cursor, context);
				list.Add(blockElement);
			}
			block = new ReadOnlyCollection<blockElement>(list);
		}
	}
}
