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
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNGHBR_SRCH_MODE_01_or_11
			{
				private byte m_sEARCH_PRIORITY;
				public byte SEARCH_PRIORITY
				{
					get
					{
						return m_sEARCH_PRIORITY;
					}
					internal set
					{
						this.m_sEARCH_PRIORITY = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					SEARCH_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}

				public TagNGHBR_SRCH_MODE_01_or_11()
				{
				}
			}
		}
	}
}
