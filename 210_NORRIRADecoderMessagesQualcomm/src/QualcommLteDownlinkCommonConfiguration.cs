namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;



	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("ML1 Downlink Common Configuration")]
	[ParentMessage(45408, typeof(QualcommLteLogrecordMessage))]
	[Message(MessageIdentity.QualcommLteDownlinkCommonConfiguration)]
	public class QualcommLteDownlinkCommonConfiguration : QualcommLteLogrecordMessage
	{
		private byte version;

		private QualcommLteDownlinkCommonConfiguration.TagVersion1 optionalVersion1;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteDownlinkCommonConfiguration));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteDownlinkCommonConfiguration(identity, data);
		}

		protected QualcommLteDownlinkCommonConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return version;
			}
			internal set
			{
				version = value;
			}
		}

		public QualcommLteDownlinkCommonConfiguration.TagVersion1 OptionalVersion1
		{
			get
			{
				return optionalVersion1;
			}
			internal set
			{
				optionalVersion1 = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 1 || Version > 2)
			{
				context.AddRangeFaultWarning(Strings.Decoder_QualcommLteDlConfig_VersionRangeFault, Version, string.Empty, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (Version > 2)
			{
				return;
			}
			QualcommLteDownlinkCommonConfiguration.TagVersion1 tagVersion1 = new QualcommLteDownlinkCommonConfiguration.TagVersion1();
			tagVersion1.Decode(frame, cursor, context);
			OptionalVersion1 = tagVersion1;
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			private ConfigurationBit tddCommonCfgPresent;

			private IeTddCommonConfiguration optionalTddCommonConfiguration;

			private ConfigurationBit ulCpCfgPresent;

			private IeUlCpConfiguration optionalUlCpConfiguration;

			private ConfigurationBit ulCfgPresent;

			private IeUlConfiguration optionalUlConfiguration;

			private ConfigurationBit mibInfoPresent;

			private IeMibInfo optionalMibInfo;

			private ConfigurationBit pdschCfgPresent;

			private IePdschCommonConfiguration optionalPdschConfiguration;

			private IeMbsfnConfiguration mbsfnConfiguration;

			public ConfigurationBit TddCommonCfgPresent
			{
				get
				{
					return tddCommonCfgPresent;
				}
				internal set
				{
					tddCommonCfgPresent = value;
				}
			}

			public IeTddCommonConfiguration OptionalTddCommonConfiguration
			{
				get
				{
					return optionalTddCommonConfiguration;
				}
				internal set
				{
					optionalTddCommonConfiguration = value;
				}
			}

			public ConfigurationBit UlCpCfgPresent
			{
				get
				{
					return ulCpCfgPresent;
				}
				internal set
				{
					ulCpCfgPresent = value;
				}
			}

			public IeUlCpConfiguration OptionalUlCpConfiguration
			{
				get
				{
					return optionalUlCpConfiguration;
				}
				internal set
				{
					optionalUlCpConfiguration = value;
				}
			}

			public ConfigurationBit UlCfgPresent
			{
				get
				{
					return ulCfgPresent;
				}
				internal set
				{
					ulCfgPresent = value;
				}
			}

			public IeUlConfiguration OptionalUlConfiguration
			{
				get
				{
					return optionalUlConfiguration;
				}
				internal set
				{
					optionalUlConfiguration = value;
				}
			}

			public ConfigurationBit MibInfoPresent
			{
				get
				{
					return mibInfoPresent;
				}
				internal set
				{
					mibInfoPresent = value;
				}
			}

			public IeMibInfo OptionalMibInfo
			{
				get
				{
					return optionalMibInfo;
				}
				internal set
				{
					optionalMibInfo = value;
				}
			}

			public ConfigurationBit PdschCfgPresent
			{
				get
				{
					return pdschCfgPresent;
				}
				internal set
				{
					pdschCfgPresent = value;
				}
			}

			public IePdschCommonConfiguration OptionalPdschConfiguration
			{
				get
				{
					return optionalPdschConfiguration;
				}
				internal set
				{
					optionalPdschConfiguration = value;
				}
			}

			public IeMbsfnConfiguration MbsfnConfiguration
			{
				get
				{
					return mbsfnConfiguration;
				}
				internal set
				{
					mbsfnConfiguration = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] firstBytes = new byte[3];
				Cursor firstCursor = new ReverseCursor(24, true);
				firstBytes[0] = (byte)(firstWord >> 16 & 255u);
				firstBytes[1] = (byte)(firstWord >> 8 & 255u);
				firstBytes[2] = (byte)(firstWord & 255u);

				int tddPresent = (int)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 1);
				TddCommonCfgPresent = (ConfigurationBit)tddPresent;
				if (TddCommonCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeTddCommonConfiguration tddCommonConfiguration = new IeTddCommonConfiguration();
					tddCommonConfiguration.Decode(new DataFrame(firstBytes, firstBytes.Length), firstCursor, context);
					OptionalTddCommonConfiguration = tddCommonConfiguration;
				}
				else
				{
					firstCursor.Move(8);
				}

				int ulCpPresent = (int)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 1);
				UlCpCfgPresent = (ConfigurationBit)ulCpPresent;
				if (UlCpCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlCpConfiguration ulCpConfiguration = new IeUlCpConfiguration();
					ulCpConfiguration.Decode(new DataFrame(firstBytes, firstBytes.Length), firstCursor, context);
					OptionalUlCpConfiguration = ulCpConfiguration;
				}
				else
				{
					firstCursor.Move(14);
				}

				uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] secondBytes = new byte[4];
				Cursor secondCursor = new ReverseCursor(32, true);
				secondBytes[0] = (byte)(secondWord >> 24 & 255u);
				secondBytes[1] = (byte)(secondWord >> 16 & 255u);
				secondBytes[2] = (byte)(secondWord >> 8 & 255u);
				secondBytes[3] = (byte)(secondWord & 255u);

				int ulPresent = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
				UlCfgPresent = (ConfigurationBit)ulPresent;
				if (UlCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeUlConfiguration ulConfiguration = new IeUlConfiguration();
					ulConfiguration.Decode(new DataFrame(secondBytes, secondBytes.Length), secondCursor, context);
					OptionalUlConfiguration = ulConfiguration;
				}
				else
				{
					secondCursor.Move(31);
				}

				uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
				byte[] thirdBytes = new byte[1];
				Cursor thirdCursor = new ReverseCursor(8, true);
				thirdBytes[0] = (byte)(thirdWord & 255u);

				int mibPresent = (int)DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1);
				MibInfoPresent = (ConfigurationBit)mibPresent;
				if (MibInfoPresent == ConfigurationBit.ConfigurationPresent)
				{
					IeMibInfo mibInfo = new IeMibInfo();
					mibInfo.Decode(new DataFrame(thirdBytes, thirdBytes.Length), thirdCursor, context);
					OptionalMibInfo = mibInfo;
				}
				else
				{
					thirdCursor.Move(6);
				}

				int pdschPresent = (int)DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1);
				PdschCfgPresent = (ConfigurationBit)pdschPresent;

				uint fourthWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] fourthBytes = new byte[2];
				Cursor fourthCursor = new ReverseCursor(16, true);
				fourthBytes[0] = (byte)(fourthWord >> 8 & 255u);
				fourthBytes[1] = (byte)(fourthWord & 255u);
				if (PdschCfgPresent == ConfigurationBit.ConfigurationPresent)
				{
					IePdschCommonConfiguration pdschConfiguration = new IePdschCommonConfiguration();
					pdschConfiguration.Decode(new DataFrame(fourthBytes, fourthBytes.Length), fourthCursor, context);
					OptionalPdschConfiguration = pdschConfiguration;
				}
				else
				{
					fourthCursor.Move(16);
				}

				IeMbsfnConfiguration mbsfn = new IeMbsfnConfiguration();
				mbsfn.Decode(frame, cursor, context);
				MbsfnConfiguration = mbsfn;
			}

			public TagVersion1()
			{
			}
		}
	}
}
