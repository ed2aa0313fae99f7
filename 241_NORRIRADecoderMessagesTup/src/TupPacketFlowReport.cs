using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	[global::System.Serializable]
	[Message(MessageIdentity.TUP_PacketFlowReport)]
	[ParentMessage(329, typeof(TupMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("Packet Flow Report")]
	public class TupPacketFlowReport : TupMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[global::System.Serializable]
		public class ContentsElement
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagTLLI
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[global::System.Serializable]
				public class TagTLLI_VALID
				{
					private IeTlli m_tlli;

					public IeTlli tlli
					{
						get
						{
							return m_tlli;
						}
						internal set
						{
							m_tlli = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeTlli ieTlli = new IeTlli();
						ieTlli.Decode(frame, cursor, context);
						tlli = ieTlli;
					}
				}

				private TagTLLI_VALID m_Optional_TLLI_VALID;

				public TagTLLI_VALID OptionalTLLI_VALID
				{
					get
					{
						return m_Optional_TLLI_VALID;
					}
					internal set
					{
						m_Optional_TLLI_VALID = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
				{
					if ((IELength == 4))
					{
						TagTLLI_VALID tagTLLI_VALID = new TagTLLI_VALID();
						tagTLLI_VALID.Decode(frame, cursor, context);
						OptionalTLLI_VALID = tagTLLI_VALID;
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagUPLINK
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[global::System.Serializable]
				public class TagTFIUL_VALID
				{
					private byte m_macmode8434UL;

					public byte macMode_UL
					{
						get
						{
							return m_macmode8434UL;
						}
						internal set
						{
							m_macmode8434UL = value;
						}
					}

					private byte m_rlcmod7515UL;

					public byte rlcMode_UL
					{
						get
						{
							return m_rlcmod7515UL;
						}
						internal set
						{
							m_rlcmod7515UL = value;
						}
					}

					private byte m_tfi10623UL;

					public byte tfi_UL
					{
						get
						{
							return m_tfi10623UL;
						}
						internal set
						{
							m_tfi10623UL = value;
						}
					}

					private byte m_usf34537;

					public byte usf
					{
						get
						{
							return m_usf34537;
						}
						internal set
						{
							m_usf34537 = value;
						}
					}

					private byte m_ChannelCodingCommand61817;

					public byte channelCodingCommand
					{
						get
						{
							return m_ChannelCodingCommand61817;
						}
						internal set
						{
							m_ChannelCodingCommand61817 = value;
						}
					}

					public TagTFIUL_VALID()
					{
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						macMode_UL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						rlcMode_UL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						tfi_UL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						usf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						channelCodingCommand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
				}

				private TagTFIUL_VALID m_Optional_TFIUL_VALID;

				public TagTFIUL_VALID OptionalTFIUL_VALID
				{
					get
					{
						return m_Optional_TFIUL_VALID;
					}
					internal set
					{
						m_Optional_TFIUL_VALID = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
				{
					if ((IELength == 5))
					{
						TagTFIUL_VALID instance = new TagTFIUL_VALID();
						instance.Decode(frame, cursor, context);
						OptionalTFIUL_VALID = instance;
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagDOWNLINK
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[global::System.Serializable]
				public class TagTFIDL_VALID
				{
					private byte m_macmode9002DL;

					public byte macMode_DL
					{
						get
						{
							return m_macmode9002DL;
						}
						internal set
						{
							m_macmode9002DL = value;
						}
					}

					private byte m_rlcmod23067DL;

					public byte rlcMode_DL
					{
						get
						{
							return m_rlcmod23067DL;
						}
						internal set
						{
							m_rlcmod23067DL = value;
						}
					}

					private byte m_tfi18176DL;

					public byte tfi_DL
					{
						get
						{
							return m_tfi18176DL;
						}
						internal set
						{
							m_tfi18176DL = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						macMode_DL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						rlcMode_DL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						tfi_DL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					}
				}

				private TagTFIDL_VALID m_Optional_TFIDL_VALID;

				public TagTFIDL_VALID OptionalTFIDL_VALID
				{
					get
					{
						return m_Optional_TFIDL_VALID;
					}
					internal set
					{
						m_Optional_TFIDL_VALID = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
				{
					if ((IELength == 3))
					{
						TagTFIDL_VALID instance = new TagTFIDL_VALID();
						instance.Decode(frame, cursor, context);
						OptionalTFIDL_VALID = instance;
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagENDCAUSE
			{
				private byte m_TBFEndCause33958;

				public byte TbfEndCause
				{
					get
					{
						return m_TBFEndCause33958;
					}
					internal set
					{
						m_TBFEndCause33958 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					TbfEndCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagTOTALS
			{
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[global::System.Serializable]
				public class TagTOTALS_TYPE1
				{
					private ushort m_TotalBlocks17520;

					public ushort TotalBlocks
					{
						get
						{
							return m_TotalBlocks17520;
						}
						internal set
						{
							m_TotalBlocks17520 = value;
						}
					}

					private uint m_TotalBytes15616;

					public uint TotalBytes
					{
						get
						{
							return m_TotalBytes15616;
						}
						internal set
						{
							m_TotalBytes15616 = value;
						}
					}

					private ushort m_TotalErrors27196;

					public ushort TotalErrors
					{
						get
						{
							return m_TotalErrors27196;
						}
						internal set
						{
							m_TotalErrors27196 = value;
						}
					}

					private uint m_DurationTime20512;

					public uint DurationTime
					{
						get
						{
							return m_DurationTime20512;
						}
						internal set
						{
							m_DurationTime20512 = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						TotalBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						TotalBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, Convert.ToInt32(32));
						TotalErrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						DurationTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, Convert.ToInt32(32));
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[global::System.Serializable]
				public class TagTOTALS_UNKNOWN
				{
					private IeHexString_8bit m_unknownTotals19152;

					public IeHexString_8bit UnknownTotals
					{
						get
						{
							return m_unknownTotals19152;
						}
						internal set
						{
							m_unknownTotals19152 = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
					{
						IeHexString_8bit ieHexString_8bit = new IeHexString_8bit();
						ieHexString_8bit.Decode(frame, cursor, context, (int)IELength);
						UnknownTotals = ieHexString_8bit;
					}
				}

				private TagTOTALS_TYPE1 m_Optional_TOTALS_TYPE125553;

				public TagTOTALS_TYPE1 OptionalTOTALS_TYPE1
				{
					get
					{
						return m_Optional_TOTALS_TYPE125553;
					}
					internal set
					{
						m_Optional_TOTALS_TYPE125553 = value;
					}
				}

				private TagTOTALS_UNKNOWN m_Optional_TOTALS_UNKNOWN20791;

				public TagTOTALS_UNKNOWN OptionalTOTALS_UNKNOWN
				{
					get
					{
						return m_Optional_TOTALS_UNKNOWN20791;
					}
					internal set
					{
						m_Optional_TOTALS_UNKNOWN20791 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
				{
					if (IELength == 12)
					{
						TagTOTALS_TYPE1 tagTOTALS_TYPE = new TagTOTALS_TYPE1();
						tagTOTALS_TYPE.Decode(frame, cursor, context);
						OptionalTOTALS_TYPE1 = tagTOTALS_TYPE;
					}
					else
					{
						TagTOTALS_UNKNOWN tagTOTALS_UNKNOWN = new TagTOTALS_UNKNOWN();
						tagTOTALS_UNKNOWN.Decode(frame, cursor, context, IELength);
						OptionalTOTALS_UNKNOWN = tagTOTALS_UNKNOWN;
					}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[global::System.Serializable]
			public class TagUNKNOWN
			{
				private IeHexString_8bit m_unknownContents16050;

				public IeHexString_8bit UnknownContents
				{
					get
					{
						return m_unknownContents16050;
					}
					internal set
					{
						m_unknownContents16050 = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IELength)
				{
					IeHexString_8bit ieHexString_8bit = new IeHexString_8bit();
					ieHexString_8bit.Decode(frame, cursor, context, (int)IELength);
					UnknownContents = ieHexString_8bit;
				}
			}

			private byte m_IEI28710;

			public byte IEI
			{
				get
				{
					return m_IEI28710;
				}
				internal set
				{
					m_IEI28710 = value;
				}
			}

			private byte m_IELen13416;

			public byte IELength
			{
				get
				{
					return m_IELen13416;
				}
				internal set
				{
					m_IELen13416 = value;
				}
			}

			private TagTLLI m_Optional_TLLI16950;

			public TagTLLI OptionalTLLI
			{
				get
				{
					return m_Optional_TLLI16950;
				}
				internal set
				{
					m_Optional_TLLI16950 = value;
				}
			}

			private TagUPLINK m_Optional_UPLINK29375;

			public TagUPLINK OptionalUPLINK
			{
				get
				{
					return m_Optional_UPLINK29375;
				}
				internal set
				{
					m_Optional_UPLINK29375 = value;
				}
			}

			private TagDOWNLINK m_Optional_DOWNLINK16653;

			public TagDOWNLINK OptionalDOWNLINK
			{
				get
				{
					return m_Optional_DOWNLINK16653;
				}
				internal set
				{
					m_Optional_DOWNLINK16653 = value;
				}
			}

			private TagENDCAUSE m_Optional_ENDCAUSE22858;

			public TagENDCAUSE OptionalENDCAUSE
			{
				get
				{
					return m_Optional_ENDCAUSE22858;
				}
				internal set
				{
					m_Optional_ENDCAUSE22858 = value;
				}
			}

			private TagTOTALS m_Optional_TOTALS15467;

			public TagTOTALS OptionalTOTALS
			{
				get
				{
					return m_Optional_TOTALS15467;
				}
				internal set
				{
					m_Optional_TOTALS15467 = value;
				}
			}

			private TagUNKNOWN m_Optional_UNKNOWN16381;

			public TagUNKNOWN OptionalUNKNOWN
			{
				get
				{
					return m_Optional_UNKNOWN16381;
				}
				internal set
				{
					m_Optional_UNKNOWN16381 = value;
				}
			}

			public ContentsElement()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				byte iEI = IEI;
				if 
				(
				iEI == 1)
				{
					TagTLLI optionalTLLI = new TagTLLI();
					optionalTLLI.Decode(frame, cursor, context, IELength);
					OptionalTLLI = optionalTLLI;
				}
				else if 
				(
				iEI == 2)
				{
					TagUPLINK optionalUPLINK = new TagUPLINK();
					optionalUPLINK.Decode(frame, cursor, context, IELength);
					OptionalUPLINK = optionalUPLINK;
				}
				else if 
				(
				iEI == 3)
				{
					TagDOWNLINK optionalDOWNLINK = new TagDOWNLINK();
					optionalDOWNLINK.Decode(frame, cursor, context, IELength);
					OptionalDOWNLINK = optionalDOWNLINK;
				}
				else if 
				(
				iEI == 4)
				{
					TagENDCAUSE optionalENDCAUSE = new TagENDCAUSE();
					optionalENDCAUSE.Decode(frame, cursor, context);
					OptionalENDCAUSE = optionalENDCAUSE;
				}
				else if 
				(
				iEI == 5)
				{
					TagTOTALS optionalTOTALS = new TagTOTALS();
					optionalTOTALS.Decode(frame, cursor, context, IELength);
					OptionalTOTALS = optionalTOTALS;
				}
				else
				{
					TagUNKNOWN optionalUNKNOWN = new TagUNKNOWN();
					optionalUNKNOWN.Decode(frame, cursor, context, IELength);
					OptionalUNKNOWN = optionalUNKNOWN;
				}
			}
		}

		private ReadOnlyCollection<ContentsElement> m_contents;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupPacketFlowReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TupPacketFlowReport(identity, data);
		}

		protected TupPacketFlowReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ContentsElement> list = new List<ContentsElement>(5);
			int num = 0;
			while (((num < 5) && ((cursor.BitsLeft > 0))))
			{
				ContentsElement contentsElement = new ContentsElement();
				contentsElement.Decode(frame, cursor, context);
				list.Add(contentsElement);
				num++;
			}
			Contents = new ReadOnlyCollection<ContentsElement>(list);
		}
	}
}
