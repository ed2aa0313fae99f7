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
		public partial class NUM_NGHBR_ARRAY_2Element
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_ADD_PILOT_REC_INCL
			{
				private byte m_nGHBR_PILOT_REC_TYPE;
				private byte m_rECORD_LEN;
				private IeNGHBR_TypeSpecificFields m_nGHBR_TypeSpecificFields;
				public byte NGHBR_PILOT_REC_TYPE
				{
					get
					{
						return m_nGHBR_PILOT_REC_TYPE;
					}
					internal set
					{
						this.m_nGHBR_PILOT_REC_TYPE = value;
					}
				}

				public byte RECORD_LEN
				{
					get
					{
						return m_rECORD_LEN;
					}
					internal set
					{
						this.m_rECORD_LEN = value;
					}
				}

				public IeNGHBR_TypeSpecificFields NGHBR_TypeSpecificFields
				{
					get
					{
						return m_nGHBR_TypeSpecificFields;
					}
					internal set
					{
						this.m_nGHBR_TypeSpecificFields = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					NGHBR_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					IeNGHBR_TypeSpecificFields ieNGHBR_TypeSpecificFields = new IeNGHBR_TypeSpecificFields();
					ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, NGHBR_PILOT_REC_TYPE, RECORD_LEN);
					NGHBR_TypeSpecificFields = ieNGHBR_TypeSpecificFields;
				}

				public TagINCL_ADD_PILOT_REC_INCL()
				{
				}
			}
		}
	}
}
