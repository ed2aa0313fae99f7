using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
	public partial class FtchExtendedNeighborListUpdate
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class NUM_NGHBR_ARRAYElement
		{
			private ushort m_nGHBR_PN;
			private TagNGHBR_SRCH_MODE_01_or_11 m_optionalNGHBR_SRCH_MODE_01_or_11;
			private TagNGHBR_SRCH_MODE_10_or_11 m_optionalNGHBR_SRCH_MODE_10_or_11;
			private TagINCL_USE_TIMING_2 m_optionalINCL_USE_TIMING_2;
			public ushort NGHBR_PN
			{
				get
				{
					return m_nGHBR_PN;
				}
				internal set
				{
					this.m_nGHBR_PN = value;
				}
			}

			public TagNGHBR_SRCH_MODE_01_or_11 OptionalNGHBR_SRCH_MODE_01_or_11
			{
				get
				{
					return m_optionalNGHBR_SRCH_MODE_01_or_11;
				}
				internal set
				{
					m_optionalNGHBR_SRCH_MODE_01_or_11 = value;
				}
			}

			public TagNGHBR_SRCH_MODE_10_or_11 OptionalNGHBR_SRCH_MODE_10_or_11
			{
				get
				{
					return m_optionalNGHBR_SRCH_MODE_10_or_11;
				}
				internal set
				{
					this.m_optionalNGHBR_SRCH_MODE_10_or_11 = value;
				}
			}

			public TagINCL_USE_TIMING_2 OptionalINCL_USE_TIMING_2
			{
				get
				{
					return m_optionalINCL_USE_TIMING_2;
				}
				internal set
				{
					this.m_optionalINCL_USE_TIMING_2 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NGHBR_SRCH_MODE, TagINCL_USE_TIMING OptionalINCL_USE_TIMING)
			{
				NGHBR_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
				if (NGHBR_SRCH_MODE == 1 || NGHBR_SRCH_MODE == 3)
				{
					TagNGHBR_SRCH_MODE_01_or_11 tagNGHBR_SRCH_MODE_01_or_11 = new TagNGHBR_SRCH_MODE_01_or_11();
					tagNGHBR_SRCH_MODE_01_or_11.Decode(frame, cursor, context);
					OptionalNGHBR_SRCH_MODE_01_or_11 = tagNGHBR_SRCH_MODE_01_or_11;
				}
				if (NGHBR_SRCH_MODE == 2 || NGHBR_SRCH_MODE == 3)
				{
					TagNGHBR_SRCH_MODE_10_or_11 tagNGHBR_SRCH_MODE_10_or_11 = new TagNGHBR_SRCH_MODE_10_or_11();
					tagNGHBR_SRCH_MODE_10_or_11.Decode(frame, cursor, context);
					OptionalNGHBR_SRCH_MODE_10_or_11 = tagNGHBR_SRCH_MODE_10_or_11;
				}
				if (OptionalINCL_USE_TIMING != null)
				{
					TagINCL_USE_TIMING_2 tagINCL_USE_TIMING_ = new TagINCL_USE_TIMING_2();
					tagINCL_USE_TIMING_.Decode(frame, cursor, context, OptionalINCL_USE_TIMING);
					OptionalINCL_USE_TIMING_2 = tagINCL_USE_TIMING_;
				}
			}

			public NUM_NGHBR_ARRAYElement()
			{
			}
		}
	}
}
