using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUcdUlBurstProfile
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagFecEnabled
		{
			private ushort m_fec;

			public ushort Fec
			{
				get
				{
					return m_fec;
				}
				internal set
				{
					m_fec = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Fec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}

			public TagFecEnabled()
			{
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagRangingDataRatioEnabled
		{
			private short m_rangingDataRatio;

			public short RangingDataRatio
			{
				get
				{
					return m_rangingDataRatio;
				}
				internal set
				{
					m_rangingDataRatio = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RangingDataRatio = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}

			public TagRangingDataRatioEnabled()
			{
			}
		}

		private ushort m_uiuc;

		private ushort m_fecInd;

		private TagFecEnabled m_optionalFecEnabled;

		private ushort m_rangingDataRatioInd;

		private TagRangingDataRatioEnabled m_optionalRangingDataRatioEnabled;

		public ushort Uiuc
		{
			get
			{
				return m_uiuc;
			}
			internal set
			{
				m_uiuc = value;
			}
		}

		public ushort FecInd
		{
			get
			{
				return m_fecInd;
			}
			internal set
			{
				m_fecInd = value;
			}
		}

		public TagFecEnabled OptionalFecEnabled
		{
			get
			{
				return m_optionalFecEnabled;
			}
			internal set
			{
				m_optionalFecEnabled = value;
			}
		}

		public ushort RangingDataRatioInd
		{
			get
			{
				return m_rangingDataRatioInd;
			}
			internal set
			{
				m_rangingDataRatioInd = value;
			}
		}

		public TagRangingDataRatioEnabled OptionalRangingDataRatioEnabled
		{
			get
			{
				return m_optionalRangingDataRatioEnabled;
			}
			internal set
			{
				m_optionalRangingDataRatioEnabled = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			FecInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (FecInd == 1)
			{
				TagFecEnabled fecEnabled = new TagFecEnabled();
				fecEnabled.Decode(frame, cursor, context);
				OptionalFecEnabled = fecEnabled;
			}
			RangingDataRatioInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (RangingDataRatioInd == 1)
			{
				TagRangingDataRatioEnabled rangingDataRatioEnabled = new TagRangingDataRatioEnabled();
				rangingDataRatioEnabled.Decode(frame, cursor, context);
				OptionalRangingDataRatioEnabled = rangingDataRatioEnabled;
			}
		}

		public IeUcdUlBurstProfile()
		{
		}
	}
}
