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
			public class TagNGHBR_SRCH_MODE_10_or_11
			{
				private byte m_sRCH_WIN_NGHBR;
				public byte SRCH_WIN_NGHBR
				{
					get
					{
						return m_sRCH_WIN_NGHBR;
					}
					internal set
					{
						this.m_sRCH_WIN_NGHBR = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					SRCH_WIN_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
			}
		}
	}
}
