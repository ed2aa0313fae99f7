using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGprsCodingScheme
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class UplinkDataElement
		{
			private uint m_frameNumber;

			private byte m_codingScheme;

			public uint FrameNumber
			{
				get
				{
					return m_frameNumber;
				}
				internal set
				{
					m_frameNumber = value;
				}
			}

			public byte CodingScheme
			{
				get
				{
					return m_codingScheme;
				}
				internal set
				{
					m_codingScheme = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class DownlinkDataElement
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class CodingSchemesElement
			{
				private byte m_timeslot;

				private byte m_codingScheme;

				public byte Timeslot
				{
					get
					{
						return m_timeslot;
					}
					internal set
					{
						m_timeslot = value;
					}
				}

				public byte CodingScheme
				{
					get
					{
						return m_codingScheme;
					}
					internal set
					{
						m_codingScheme = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					CodingScheme = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}

			private ReadOnlyCollection<CodingSchemesElement> m_codingSchemes;

			private uint m_frameNumber;

			private byte m_numBlocks;

			public uint FrameNumber
			{
				get
				{
					return m_frameNumber;
				}
				internal set
				{
					m_frameNumber = value;
				}
			}

			public byte NumBlocks
			{
				get
				{
					return m_numBlocks;
				}
				internal set
				{
					m_numBlocks = value;
				}
			}

			public ReadOnlyCollection<CodingSchemesElement> CodingSchemes
			{
				get
				{
					if (m_codingSchemes == null)
					{
						m_codingSchemes = new ReadOnlyCollection<CodingSchemesElement>(new List<CodingSchemesElement>());
					}
					return m_codingSchemes;
				}
				internal set
				{
					m_codingSchemes = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				NumBlocks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				List<CodingSchemesElement> list = new List<CodingSchemesElement>(((int)NumBlocks > 256) ? 256 : NumBlocks);
				int i;
				for (i = 0; i < 256 && i < (int)NumBlocks; i++)
				{
					CodingSchemesElement codingSchemesElement = new CodingSchemesElement();
					codingSchemesElement.Decode(frame, cursor, context);
					list.Add(codingSchemesElement);
				}
				CodingSchemes = new ReadOnlyCollection<CodingSchemesElement>(list);
			}
		}

		private byte m_uplinkLength;

		private ReadOnlyCollection<UplinkDataElement> m_uplinkData;

		private byte m_downlinkLength;

		private ReadOnlyCollection<DownlinkDataElement> m_downlinkData;

		public byte UplinkLength
		{
			get
			{
				return m_uplinkLength;
			}
			internal set
			{
				m_uplinkLength = value;
			}
		}

		public ReadOnlyCollection<UplinkDataElement> UplinkData
		{
			get
			{
				if (m_uplinkData == null)
				{
					m_uplinkData = new ReadOnlyCollection<UplinkDataElement>(new List<UplinkDataElement>());
				}
				return m_uplinkData;
			}
			internal set
			{
				m_uplinkData = value;
			}
		}

		public byte DownlinkLength
		{
			get
			{
				return m_downlinkLength;
			}
			internal set
			{
				m_downlinkLength = value;
			}
		}

		public ReadOnlyCollection<DownlinkDataElement> DownlinkData
		{
			get
			{
				if (m_downlinkData == null)
				{
					m_downlinkData = new ReadOnlyCollection<DownlinkDataElement>(new List<DownlinkDataElement>());
				}
				return m_downlinkData;
			}
			internal set
			{
				m_downlinkData = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UplinkLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<UplinkDataElement> list = new List<UplinkDataElement>((int)((UplinkLength > 256) ? 256 : UplinkLength));
			int num;
			for (num = 0; num < UplinkLength && num < 256; num++)
			{
				UplinkDataElement uplinkDataElement = new UplinkDataElement();
				uplinkDataElement.Decode(frame, cursor, context);
				list.Add(uplinkDataElement);
			}
			UplinkData = new ReadOnlyCollection<UplinkDataElement>(list);
			DownlinkLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<DownlinkDataElement> list2 = new List<DownlinkDataElement>((int)((DownlinkLength <= 256) ? DownlinkLength : 256));
			for (num = 0; num < DownlinkLength && num < 256; num++)
			{
				DownlinkDataElement downlinkDataElement = new DownlinkDataElement();
				downlinkDataElement.Decode(frame, cursor, context);
				list2.Add(downlinkDataElement);
			}
			DownlinkData = new ReadOnlyCollection<DownlinkDataElement>(list2);
		}
	}
}
