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
		public class TagINCL_SRCH_OFFSET_INCL
		{
			private byte m_sRCH_OFFSET_NGHBR;
			public byte SRCH_OFFSET_NGHBR
			{
				get
				{
					return m_sRCH_OFFSET_NGHBR;
				}
				internal set
				{
					m_sRCH_OFFSET_NGHBR = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SRCH_OFFSET_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}

			public TagINCL_SRCH_OFFSET_INCL()
			{
			}
		}
	}
}
