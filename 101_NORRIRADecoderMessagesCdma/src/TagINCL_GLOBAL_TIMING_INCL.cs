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
		public partial class TagINCL_USE_TIMING
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_GLOBAL_TIMING_INCL
			{
				private byte m_gLOBAL_TX_DURATION;
				private byte m_gLOBAL_TX_PERIOD;
				public byte GLOBAL_TX_DURATION
				{
					get
					{
						return m_gLOBAL_TX_DURATION;
					}
					internal set
					{
						m_gLOBAL_TX_DURATION = value;
					}
				}

				public byte GLOBAL_TX_PERIOD
				{
					get
					{
						return m_gLOBAL_TX_PERIOD;
					}
					internal set
					{
						m_gLOBAL_TX_PERIOD = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					GLOBAL_TX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					GLOBAL_TX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				}

				public TagINCL_GLOBAL_TIMING_INCL()
				{
				}
			}
		}
	}
}
