using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[ParentMessage(0x421F, typeof(QualcommWcdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QualcommHsScchStatisticsLogPacketEdition2)]
	[Serializable]
	[DisplayName("HS SCCH Statistics Log Packet Edition 2")]
	public class QualcommHsScchStatisticsLogPacketEdition2 : QualcommWcdmaLogrecordMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			private ushort m_numSubFrames;

			private ushort m_numScchAttempted;

			private ushort m_numScchValid;

			private ushort m_numSubFramesOnSecondaryCarrier;

			private ushort m_numScchAttemptedOnSecondaryCarrier;

			private ushort m_numScchValidOnSecondaryCarrier;

			public ushort NumSubFrames
			{
				get
				{
					return m_numSubFrames;
				}
				internal set
				{
					m_numSubFrames = value;
				}
			}

			public ushort NumScchAttempted
			{
				get
				{
					return m_numScchAttempted;
				}
				internal set
				{
					m_numScchAttempted = value;
				}
			}

			public ushort NumScchValid
			{
				get
				{
					return m_numScchValid;
				}
				internal set
				{
					m_numScchValid = value;
				}
			}

			public ushort NumSubFramesOnSecondaryCarrier
			{
				get
				{
					return m_numSubFramesOnSecondaryCarrier;
				}
				internal set
				{
					m_numSubFramesOnSecondaryCarrier = value;
				}
			}

			public ushort NumScchAttemptedOnSecondaryCarrier
			{
				get
				{
					return m_numScchAttemptedOnSecondaryCarrier;
				}
				internal set
				{
					m_numScchAttemptedOnSecondaryCarrier = value;
				}
			}

			public ushort NumScchValidOnSecondaryCarrier
			{
				get
				{
					return m_numScchValidOnSecondaryCarrier;
				}
				internal set
				{
					m_numScchValidOnSecondaryCarrier = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumSubFrames = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumScchAttempted = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumScchValid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumSubFramesOnSecondaryCarrier = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumScchAttemptedOnSecondaryCarrier = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumScchValidOnSecondaryCarrier = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			private ReadOnlyCollection<CarrierInfoElement> m_carrierInfo;

			private byte m_numCarriers;

			public byte NumCarriers
			{
				get
				{
					return m_numCarriers;
				}
				internal set
				{
					m_numCarriers = value;
				}
			}

			public ReadOnlyCollection<CarrierInfoElement> CarrierInfo
			{
				get
				{
					if (m_carrierInfo == null)
					{
						m_carrierInfo = new ReadOnlyCollection<CarrierInfoElement>(new List<CarrierInfoElement>());
					}
					return m_carrierInfo;
				}
				internal set
				{
					m_carrierInfo = value;
				}
			}

			public TagVersion2()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NumCarriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (NumCarriers < 1 || NumCarriers > 4)
				{
					context.AddRangeFaultWarning(Resource.GetString(new byte[6]
					{
						5,
						93,
						56,
						162,
						165,
						219
					}), NumCarriers, Resource.GetString(new byte[6]
					{
						21,
						160,
						191,
						234,
						136,
						147
					}), cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				List<CarrierInfoElement> list = new List<CarrierInfoElement>((NumCarriers <= 4) ? NumCarriers : 4);
				for (int i = 0; i < 4 && i < NumCarriers; i++)
				{
					CarrierInfoElement carrierInfoElement = new CarrierInfoElement();
					carrierInfoElement.Decode(frame, cursor, context);
					list.Add(carrierInfoElement);
				}
				CarrierInfo = new ReadOnlyCollection<CarrierInfoElement>(list);
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class CarrierInfoElement
			{
				private ushort m_numSubFrames;

				private ushort m_numScchAttempted;

				private ushort m_numScchValid;

				public ushort NumSubFrames
				{
					get
					{
						return m_numSubFrames;
					}
					internal set
					{
						m_numSubFrames = value;
					}
				}

				public ushort NumScchAttempted
				{
					get
					{
						return m_numScchAttempted;
					}
					internal set
					{
						m_numScchAttempted = value;
					}
				}

				public ushort NumScchValid
				{
					get
					{
						return m_numScchValid;
					}
					internal set
					{
						m_numScchValid = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					NumSubFrames = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					NumScchAttempted = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					NumScchValid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}
		}

		private byte m_version;

		private TagVersion1 m_optionalVersion1;

		private TagVersion2 m_optionalVersion2;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsScchStatisticsLogPacketEdition2));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommHsScchStatisticsLogPacketEdition2(identity, data);
		}

		protected QualcommHsScchStatisticsLogPacketEdition2(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}

		public TagVersion1 OptionalVersion1
		{
			get
			{
				return m_optionalVersion1;
			}
			internal set
			{
				m_optionalVersion1 = value;
			}
		}

		public TagVersion2 OptionalVersion2
		{
			get
			{
				return m_optionalVersion2;
			}
			internal set
			{
				m_optionalVersion2 = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version > 2 || Version < 1)
			{
				context.AddRangeFaultWarning(Resource.GetString(new byte[6]
				{
					79,
					159,
					205,
					41,
					227,
					172
				}), Version, Resource.GetString(new byte[6]
				{
					225,
					247,
					212,
					169,
					148,
					174
				}), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (Version == 1)
			{
				TagVersion1 tagVersion = new TagVersion1();
				tagVersion.Decode(frame, cursor, context);
				OptionalVersion1 = tagVersion;
			}
			else if (Version == 2)
			{
				TagVersion2 tagVersion2 = new TagVersion2();
				tagVersion2.Decode(frame, cursor, context);
				OptionalVersion2 = tagVersion2;
			}
		}
	}
}
