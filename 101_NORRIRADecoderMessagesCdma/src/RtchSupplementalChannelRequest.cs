using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[MessageAttribute(MessageIdentity.CdmaRtchSupplementalChannelRequest)]
	[ParentMessage(18, typeof(Layer3RtchMessage))]
	[DisplayName("Supplemental Channel Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class RtchSupplementalChannelRequest : Layer3RtchMessage
	{
		private ReadOnlyCollection<byte> m_sIZE_OF_REQ_BLOB_ARRAY;

		private IeConditionalCdmaLayer2RtchHeader m_layer2Block;

		private byte m_sIZE_OF_REQ_BLOB;

		private byte m_uSE_SCRM_SEQ_NUM;

		private TagINCL_USE_SCRM_SEQ_NUM m_optionalINCL_USE_SCRM_SEQ_NUM;

		private TagINCL_NUM_NGHBR_PN m_optionalINCL_NUM_NGHBR_PN;

		private IeConditionalCrc16Bits m_cRC;

		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get
			{
				return m_layer2Block;
			}
			internal set
			{
				m_layer2Block = value;
			}
		}

		public byte SIZE_OF_REQ_BLOB
		{
			get
			{
				return m_sIZE_OF_REQ_BLOB;
			}
			internal set
			{
				m_sIZE_OF_REQ_BLOB = value;
			}
		}

		public ReadOnlyCollection<byte> SIZE_OF_REQ_BLOB_ARRAY
		{
			get
			{
				if (m_sIZE_OF_REQ_BLOB_ARRAY == null)
				{
					m_sIZE_OF_REQ_BLOB_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_sIZE_OF_REQ_BLOB_ARRAY;
			}
			internal set
			{
				m_sIZE_OF_REQ_BLOB_ARRAY = value;
			}
		}

		public byte USE_SCRM_SEQ_NUM
		{
			get
			{
				return m_uSE_SCRM_SEQ_NUM;
			}
			internal set
			{
				m_uSE_SCRM_SEQ_NUM = value;
			}
		}

		public TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM
		{
			get
			{
				return m_optionalINCL_USE_SCRM_SEQ_NUM;
			}
			internal set
			{
				m_optionalINCL_USE_SCRM_SEQ_NUM = value;
			}
		}

		public TagINCL_NUM_NGHBR_PN OptionalINCL_NUM_NGHBR_PN
		{
			get
			{
				return m_optionalINCL_NUM_NGHBR_PN;
			}
			internal set
			{
				m_optionalINCL_NUM_NGHBR_PN = value;
			}
		}

		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return m_cRC;
			}
			internal set
			{
				m_cRC = value;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchSupplementalChannelRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchSupplementalChannelRequest(identity, data);
		}

		protected RtchSupplementalChannelRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				IeConditionalCdmaLayer2RtchHeader ieConditionalCdmaLayer2RtchHeader = new IeConditionalCdmaLayer2RtchHeader();
				ieConditionalCdmaLayer2RtchHeader.Decode(frame, cursor, context);
				layer2Block = ieConditionalCdmaLayer2RtchHeader;
				SIZE_OF_REQ_BLOB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				int capacity = ((SIZE_OF_REQ_BLOB <= 16) ? SIZE_OF_REQ_BLOB : 16);
				List<byte> list = new List<byte>(capacity);
				for (int i = 0; i < 16 && i < SIZE_OF_REQ_BLOB; i++)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				SIZE_OF_REQ_BLOB_ARRAY = new ReadOnlyCollection<byte>(list);
				USE_SCRM_SEQ_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (USE_SCRM_SEQ_NUM == 1)
				{
					TagINCL_USE_SCRM_SEQ_NUM tagINCL_USE_SCRM_SEQ_NUM = new TagINCL_USE_SCRM_SEQ_NUM();
					tagINCL_USE_SCRM_SEQ_NUM.Decode(frame, cursor, context, SIZE_OF_REQ_BLOB);
					OptionalINCL_USE_SCRM_SEQ_NUM = tagINCL_USE_SCRM_SEQ_NUM;
				}
				if (SIZE_OF_REQ_BLOB != 0)
				{
					TagINCL_NUM_NGHBR_PN tagINCL_NUM_NGHBR_PN = new TagINCL_NUM_NGHBR_PN();
					tagINCL_NUM_NGHBR_PN.Decode(frame, cursor, context, OptionalINCL_USE_SCRM_SEQ_NUM, USE_SCRM_SEQ_NUM);
					OptionalINCL_NUM_NGHBR_PN = tagINCL_NUM_NGHBR_PN;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeConditionalCrc16Bits ieConditionalCrc16Bits = new IeConditionalCrc16Bits();
			ieConditionalCrc16Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc16Bits;
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_USE_SCRM_SEQ_NUM
		{
			private byte m_sCRM_SEQ_NUM;

			private TagINCL_REF_PN m_optionalINCL_REF_PN;

			public byte SCRM_SEQ_NUM
			{
				get
				{
					return m_sCRM_SEQ_NUM;
				}
				internal set
				{
					m_sCRM_SEQ_NUM = value;
				}
			}

			public TagINCL_REF_PN OptionalINCL_REF_PN
			{
				get
				{
					return m_optionalINCL_REF_PN;
				}
				internal set
				{
					m_optionalINCL_REF_PN = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SIZE_OF_REQ_BLOB)
			{
				SCRM_SEQ_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				if (SIZE_OF_REQ_BLOB != 0)
				{
					TagINCL_REF_PN tagINCL_REF_PN = new TagINCL_REF_PN();
					tagINCL_REF_PN.Decode(frame, cursor, context);
					OptionalINCL_REF_PN = tagINCL_REF_PN;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagINCL_REF_PN
			{
				private ReadOnlyCollection<NUM_ACT_PN_ARRAYElement> m_nUM_ACT_PN_ARRAY;

				private ushort m_rEF_PN;

				private byte m_pILOT_STRENGTH;

				private byte m_nUM_ACT_PN;

				public ushort REF_PN
				{
					get
					{
						return m_rEF_PN;
					}
					internal set
					{
						m_rEF_PN = value;
					}
				}

				public byte PILOT_STRENGTH
				{
					get
					{
						return m_pILOT_STRENGTH;
					}
					internal set
					{
						m_pILOT_STRENGTH = value;
					}
				}

				public byte NUM_ACT_PN
				{
					get
					{
						return m_nUM_ACT_PN;
					}
					internal set
					{
						m_nUM_ACT_PN = value;
					}
				}

				public ReadOnlyCollection<NUM_ACT_PN_ARRAYElement> NUM_ACT_PN_ARRAY
				{
					get
					{
						if (m_nUM_ACT_PN_ARRAY == null)
						{
							m_nUM_ACT_PN_ARRAY = new ReadOnlyCollection<NUM_ACT_PN_ARRAYElement>(new List<NUM_ACT_PN_ARRAYElement>());
						}
						return m_nUM_ACT_PN_ARRAY;
					}
					internal set
					{
						m_nUM_ACT_PN_ARRAY = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					REF_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
					PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					NUM_ACT_PN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					int capacity = ((NUM_ACT_PN <= 8) ? NUM_ACT_PN : 8);
					List<NUM_ACT_PN_ARRAYElement> list = new List<NUM_ACT_PN_ARRAYElement>(capacity);
					for (int i = 0; i < 8 && i < NUM_ACT_PN; i++)
					{
						NUM_ACT_PN_ARRAYElement element = new NUM_ACT_PN_ARRAYElement();
						element.Decode(frame, cursor, context);
						list.Add(element);
					}
					NUM_ACT_PN_ARRAY = new ReadOnlyCollection<NUM_ACT_PN_ARRAYElement>(list);
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class NUM_ACT_PN_ARRAYElement
				{
					private ushort m_aCT_PN_PHASE;

					private byte m_aCT_PILOT_STRENGTH;

					public ushort ACT_PN_PHASE
					{
						get
						{
							return m_aCT_PN_PHASE;
						}
						internal set
						{
							m_aCT_PN_PHASE = value;
						}
					}

					public byte ACT_PILOT_STRENGTH
					{
						get
						{
							return m_aCT_PILOT_STRENGTH;
						}
						internal set
						{
							m_aCT_PILOT_STRENGTH = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						ACT_PN_PHASE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
						ACT_PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					}
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_NUM_NGHBR_PN
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class NUM_NGHBR_PN_ARRAYElement
			{
				private ushort m_nGHBR_PN_PHASE;

				private byte m_nGHBR_PILOT_STRENGTH;

				public ushort NGHBR_PN_PHASE
				{
					get
					{
						return m_nGHBR_PN_PHASE;
					}
					internal set
					{
						m_nGHBR_PN_PHASE = value;
					}
				}

				public byte NGHBR_PILOT_STRENGTH
				{
					get
					{
						return m_nGHBR_PILOT_STRENGTH;
					}
					internal set
					{
						m_nGHBR_PILOT_STRENGTH = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					NGHBR_PN_PHASE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
					NGHBR_PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRevA
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_REF_PILOT_REC_INCL
				{
					private byte m_rEF_PILOT_REC_TYPE;

					private byte m_rEF_RECORD_LEN;

					private IePILOT_REC_2_7_2_3_2_34 m_rEF_PILOT_REC;

					public byte REF_PILOT_REC_TYPE
					{
						get
						{
							return m_rEF_PILOT_REC_TYPE;
						}
						internal set
						{
							m_rEF_PILOT_REC_TYPE = value;
						}
					}

					public byte REF_RECORD_LEN
					{
						get
						{
							return m_rEF_RECORD_LEN;
						}
						internal set
						{
							m_rEF_RECORD_LEN = value;
						}
					}

					public IePILOT_REC_2_7_2_3_2_34 REF_PILOT_REC
					{
						get
						{
							return m_rEF_PILOT_REC;
						}
						internal set
						{
							m_rEF_PILOT_REC = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						REF_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						REF_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
						IePILOT_REC_2_7_2_3_2_34 iePILOT_REC = new IePILOT_REC_2_7_2_3_2_34();
						iePILOT_REC.Decode(frame, cursor, context, REF_PILOT_REC_TYPE, REF_RECORD_LEN);
						REF_PILOT_REC = iePILOT_REC;
					}
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_PILOT_REC_INCL
				{
					private ReadOnlyCollection<PILOT_REC_ARRAYElement> m_pILOT_REC_ARRAY;

					private ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement> m_nUM_NGHBR_PN_ARRAY;

					public ReadOnlyCollection<PILOT_REC_ARRAYElement> PILOT_REC_ARRAY
					{
						get
						{
							if (m_pILOT_REC_ARRAY == null)
							{
								m_pILOT_REC_ARRAY = new ReadOnlyCollection<PILOT_REC_ARRAYElement>(new List<PILOT_REC_ARRAYElement>());
							}
							return m_pILOT_REC_ARRAY;
						}
						internal set
						{
							m_pILOT_REC_ARRAY = value;
						}
					}

					public ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement> NUM_NGHBR_PN_ARRAY
					{
						get
						{
							if (m_nUM_NGHBR_PN_ARRAY == null)
							{
								m_nUM_NGHBR_PN_ARRAY = new ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement>(new List<NUM_NGHBR_PN_ARRAYElement>());
							}
							return m_nUM_NGHBR_PN_ARRAY;
						}
						internal set
						{
							m_nUM_NGHBR_PN_ARRAY = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM, byte NUM_NGHBR_PN)
					{
						List<PILOT_REC_ARRAYElement> list = new List<PILOT_REC_ARRAYElement>(3);
						for (int i = 0; i < OptionalINCL_USE_SCRM_SEQ_NUM.OptionalINCL_REF_PN.NUM_ACT_PN; i++)
						{
							PILOT_REC_ARRAYElement pILOT_REC_ARRAYElement = new PILOT_REC_ARRAYElement();
							pILOT_REC_ARRAYElement.Decode(frame, cursor, context);
							list.Add(pILOT_REC_ARRAYElement);
						}
						PILOT_REC_ARRAY = new ReadOnlyCollection<PILOT_REC_ARRAYElement>(list);
						int capacity = ((NUM_NGHBR_PN <= 8) ? NUM_NGHBR_PN : 8);
						List<NUM_NGHBR_PN_ARRAYElement> list2 = new List<NUM_NGHBR_PN_ARRAYElement>(capacity);
						for (int j = 0; j < 8 && j < NUM_NGHBR_PN; j++)
						{
							NUM_NGHBR_PN_ARRAYElement nUM_NGHBR_PN_ARRAYElement = new NUM_NGHBR_PN_ARRAYElement();
							nUM_NGHBR_PN_ARRAYElement.Decode(frame, cursor, context);
							list2.Add(nUM_NGHBR_PN_ARRAYElement);
						}
						NUM_NGHBR_PN_ARRAY = new ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement>(list2);
					}

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class PILOT_REC_ARRAYElement
					{
						private byte m_pILOT_REC_INCL;

						private TagINCL_PILOT_REC_INCL m_optionalINCL_PILOT_REC_INCL;

						public byte PILOT_REC_INCL
						{
							get
							{
								return m_pILOT_REC_INCL;
							}
							internal set
							{
								m_pILOT_REC_INCL = value;
							}
						}

						public TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL
						{
							get
							{
								return m_optionalINCL_PILOT_REC_INCL;
							}
							internal set
							{
								m_optionalINCL_PILOT_REC_INCL = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							if (PILOT_REC_INCL == 1)
							{
								TagINCL_PILOT_REC_INCL tagINCL_PILOT_REC_INCL = new TagINCL_PILOT_REC_INCL();
								tagINCL_PILOT_REC_INCL.Decode(frame, cursor, context);
								OptionalINCL_PILOT_REC_INCL = tagINCL_PILOT_REC_INCL;
							}
						}

						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagINCL_PILOT_REC_INCL
						{
							private byte m_pILOT_REC_TYPE;

							private byte m_rECORD_LEN;

							private IeNGHBR_TypeSpecificFields m_typeSpecificFields;

							public byte PILOT_REC_TYPE
							{
								get
								{
									return m_pILOT_REC_TYPE;
								}
								internal set
								{
									m_pILOT_REC_TYPE = value;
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
									m_rECORD_LEN = value;
								}
							}

							public IeNGHBR_TypeSpecificFields TypeSpecificFields
							{
								get
								{
									return m_typeSpecificFields;
								}
								internal set
								{
									m_typeSpecificFields = value;
								}
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								IeNGHBR_TypeSpecificFields ieNGHBR_TypeSpecificFields = new IeNGHBR_TypeSpecificFields();
								ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
								TypeSpecificFields = ieNGHBR_TypeSpecificFields;
							}
						}
					}

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class NUM_NGHBR_PN_ARRAYElement
					{
						private byte m_pILOT_REC_INCL_2;

						private TagINCL_PILOT_REC_INCL_2 m_optionalINCL_PILOT_REC_INCL_2;

						public byte PILOT_REC_INCL_2
						{
							get
							{
								return m_pILOT_REC_INCL_2;
							}
							internal set
							{
								m_pILOT_REC_INCL_2 = value;
							}
						}

						public TagINCL_PILOT_REC_INCL_2 OptionalINCL_PILOT_REC_INCL_2
						{
							get
							{
								return m_optionalINCL_PILOT_REC_INCL_2;
							}
							internal set
							{
								m_optionalINCL_PILOT_REC_INCL_2 = value;
							}
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							PILOT_REC_INCL_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							if (PILOT_REC_INCL_2 == 1)
							{
								TagINCL_PILOT_REC_INCL_2 tagINCL_PILOT_REC_INCL_2 = new TagINCL_PILOT_REC_INCL_2();
								tagINCL_PILOT_REC_INCL_2.Decode(frame, cursor, context);
								OptionalINCL_PILOT_REC_INCL_2 = tagINCL_PILOT_REC_INCL_2;
							}
						}

						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagINCL_PILOT_REC_INCL_2
						{
							private byte m_pILOT_REC_TYPE;

							private byte m_rECORD_LEN;

							private IeNGHBR_TypeSpecificFields m_typeSpecificFields;

							public byte PILOT_REC_TYPE
							{
								get
								{
									return m_pILOT_REC_TYPE;
								}
								internal set
								{
									m_pILOT_REC_TYPE = value;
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
									m_rECORD_LEN = value;
								}
							}

							public IeNGHBR_TypeSpecificFields TypeSpecificFields
							{
								get
								{
									return m_typeSpecificFields;
								}
								internal set
								{
									m_typeSpecificFields = value;
								}
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
								IeNGHBR_TypeSpecificFields ieNGHBR_TypeSpecificFields = new IeNGHBR_TypeSpecificFields();
								ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
								TypeSpecificFields = ieNGHBR_TypeSpecificFields;
							}
						}
					}
				}

				private byte m_rEF_PILOT_REC_INCL;

				private TagINCL_REF_PILOT_REC_INCL m_optionalINCL_REF_PILOT_REC_INCL;

				private TagINCL_PILOT_REC_INCL m_optionalINCL_PILOT_REC_INCL;

				public byte REF_PILOT_REC_INCL
				{
					get
					{
						return m_rEF_PILOT_REC_INCL;
					}
					internal set
					{
						m_rEF_PILOT_REC_INCL = value;
					}
				}

				public TagINCL_REF_PILOT_REC_INCL OptionalINCL_REF_PILOT_REC_INCL
				{
					get
					{
						return m_optionalINCL_REF_PILOT_REC_INCL;
					}
					internal set
					{
						m_optionalINCL_REF_PILOT_REC_INCL = value;
					}
				}

				public TagINCL_PILOT_REC_INCL OptionalINCL_PILOT_REC_INCL
				{
					get
					{
						return m_optionalINCL_PILOT_REC_INCL;
					}
					internal set
					{
						m_optionalINCL_PILOT_REC_INCL = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM, byte USE_SCRM_SEQ_NUM, byte NUM_NGHBR_PN)
				{
					REF_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (REF_PILOT_REC_INCL == 1)
					{
						TagINCL_REF_PILOT_REC_INCL tagINCL_REF_PILOT_REC_INCL = new TagINCL_REF_PILOT_REC_INCL();
						tagINCL_REF_PILOT_REC_INCL.Decode(frame, cursor, context);
						OptionalINCL_REF_PILOT_REC_INCL = tagINCL_REF_PILOT_REC_INCL;
					}
					if (USE_SCRM_SEQ_NUM != 1)
					{
						return;
					}
					TagINCL_PILOT_REC_INCL tagINCL_PILOT_REC_INCL = new TagINCL_PILOT_REC_INCL();
					tagINCL_PILOT_REC_INCL.Decode(frame, cursor, context, OptionalINCL_USE_SCRM_SEQ_NUM, NUM_NGHBR_PN);
					OptionalINCL_PILOT_REC_INCL = tagINCL_PILOT_REC_INCL;
				}
			}

			private byte m_nUM_NGHBR_PN;

			private ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement> m_optionalNUM_NGHBR_PN_ARRAY;

			private TagRevA m_optionalRevA;

			public byte NUM_NGHBR_PN
			{
				get
				{
					return m_nUM_NGHBR_PN;
				}
				internal set
				{
					m_nUM_NGHBR_PN = value;
				}
			}

			public ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement> OptionalNUM_NGHBR_PN_ARRAY
			{
				get
				{
					return m_optionalNUM_NGHBR_PN_ARRAY;
				}
				internal set
				{
					m_optionalNUM_NGHBR_PN_ARRAY = value;
				}
			}

			public TagRevA OptionalRevA
			{
				get
				{
					return m_optionalRevA;
				}
				internal set
				{
					m_optionalRevA = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_USE_SCRM_SEQ_NUM OptionalINCL_USE_SCRM_SEQ_NUM, byte USE_SCRM_SEQ_NUM)
			{
				NUM_NGHBR_PN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (USE_SCRM_SEQ_NUM != 0)
				{
					int capacity = ((NUM_NGHBR_PN <= 8) ? NUM_NGHBR_PN : 8);
					List<NUM_NGHBR_PN_ARRAYElement> list = new List<NUM_NGHBR_PN_ARRAYElement>(capacity);
					for (int i = 0; i < 8 && i < NUM_NGHBR_PN; i++)
					{
						NUM_NGHBR_PN_ARRAYElement nUM_NGHBR_PN_ARRAYElement = new NUM_NGHBR_PN_ARRAYElement();
						nUM_NGHBR_PN_ARRAYElement.Decode(frame, cursor, context);
						list.Add(nUM_NGHBR_PN_ARRAYElement);
					}
					OptionalNUM_NGHBR_PN_ARRAY = new ReadOnlyCollection<NUM_NGHBR_PN_ARRAYElement>(list);
				}
				if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
				{
					TagRevA tagRevA = new TagRevA();
					tagRevA.Decode(frame, cursor, context, OptionalINCL_USE_SCRM_SEQ_NUM, USE_SCRM_SEQ_NUM, NUM_NGHBR_PN);
					OptionalRevA = tagRevA;
				}
			}
		}
	}
}
