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
		public partial class NUM_NGHBR_ARRAY_2Element
		{
			private byte m_aDD_PILOT_REC_INCL;
			private TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;
			public byte ADD_PILOT_REC_INCL
			{
				get
				{
					return m_aDD_PILOT_REC_INCL;
				}
				internal set
				{
					this.m_aDD_PILOT_REC_INCL = value;
				}
			}

			public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
			{
				get
				{
					return m_optionalINCL_ADD_PILOT_REC_INCL;
				}
				internal set
				{
					this.m_optionalINCL_ADD_PILOT_REC_INCL = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (ADD_PILOT_REC_INCL)
				{
				default:
					break;
				case 1:
				{
					TagINCL_ADD_PILOT_REC_INCL tagINCL_ADD_PILOT_REC_INCL = new TagINCL_ADD_PILOT_REC_INCL();
					tagINCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
					OptionalINCL_ADD_PILOT_REC_INCL = tagINCL_ADD_PILOT_REC_INCL;
					break;
				}
				}
			}
		}
	}
}
