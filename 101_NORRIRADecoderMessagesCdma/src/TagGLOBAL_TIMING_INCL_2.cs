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
				public partial class TagINCL_TIMING_INCL
				{
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagGLOBAL_TIMING_INCL_2
					{
						private byte m_nGHBR_TX_DURATION;
						private byte m_nGHBR_TX_PERIOD;
						public byte NGHBR_TX_DURATION
						{
							get
							{
								return m_nGHBR_TX_DURATION;
							}
							internal set
							{
								this.m_nGHBR_TX_DURATION = value;
							}
						}

						public byte NGHBR_TX_PERIOD
						{
							get
							{
								return m_nGHBR_TX_PERIOD;
							}
							internal set
							{
								m_nGHBR_TX_PERIOD = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							NGHBR_TX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
							NGHBR_TX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
						}

						public TagGLOBAL_TIMING_INCL_2()
						{
						}
					}
				}
			}
		}
	}
}
