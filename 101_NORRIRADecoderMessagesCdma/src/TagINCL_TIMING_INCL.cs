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
		public partial class NUM_NGHBR_ARRAYElement
		{
			public partial class TagINCL_USE_TIMING_2
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public partial class TagINCL_TIMING_INCL
				{
					private byte m_nGHBR_TX_OFFSET;
					private TagGLOBAL_TIMING_INCL_2 m_optionalGLOBAL_TIMING_INCL_2;
					public byte NGHBR_TX_OFFSET
					{
						get
						{
							return m_nGHBR_TX_OFFSET;
						}
						internal set
						{
							this.m_nGHBR_TX_OFFSET = value;
						}
					}

					public TagGLOBAL_TIMING_INCL_2 OptionalGLOBAL_TIMING_INCL_2
					{
						get
						{
							return m_optionalGLOBAL_TIMING_INCL_2;
						}
						internal set
						{
							m_optionalGLOBAL_TIMING_INCL_2 = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_USE_TIMING OptionalINCL_USE_TIMING)
					{
						NGHBR_TX_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
						if (OptionalINCL_USE_TIMING.GLOBAL_TIMING_INCL == 0)
						{
							TagGLOBAL_TIMING_INCL_2 tagGLOBAL_TIMING_INCL_ = new TagGLOBAL_TIMING_INCL_2();
							tagGLOBAL_TIMING_INCL_.Decode(frame, cursor, context);
							OptionalGLOBAL_TIMING_INCL_2 = tagGLOBAL_TIMING_INCL_;
						}
					}

					public TagINCL_TIMING_INCL()
					{
					}
				}
			}
		}
	}
}
