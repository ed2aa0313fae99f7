using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhysicalConfigDedicatedSCell_r10
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonUL_Configuration_r10
		{
			private IeAsn1OptionalBitmap optionalFlags;

			private IeAntennaInfoDedicated_r10 antennaInfo;

			private IeCrossCarrierSchedulingConfig_r10 crossCarrierSchedulingConfig;

			private IeCSI_RS_Config_r10 csiRsConfig;

			private IePDSCH_ConfigDedicated pdschConfigDedicated;

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnonUL_Configuration_r10
			{
				get
				{
					return optionalFlags;
				}
				internal set
				{
					optionalFlags = value;
				}
			}

			public IeAntennaInfoDedicated_r10 OptionalantennaInfo_r10
			{
				get
				{
					return antennaInfo;
				}
				internal set
				{
					antennaInfo = value;
				}
			}

			public IeCrossCarrierSchedulingConfig_r10 OptionalcrossCarrierSchedulingConfig_r10
			{
				get
				{
					return crossCarrierSchedulingConfig;
				}
				internal set
				{
					crossCarrierSchedulingConfig = value;
				}
			}

			public IeCSI_RS_Config_r10 Optionalcsi_RS_Config_r10
			{
				get
				{
					return csiRsConfig;
				}
				internal set
				{
					csiRsConfig = value;
				}
			}

			public IePDSCH_ConfigDedicated Optionalpdsch_ConfigDedicated_r10
			{
				get
				{
					return pdschConfigDedicated;
				}
				internal set
				{
					pdschConfigDedicated = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				BitmapOfOptionalFlagsnonUL_Configuration_r10 = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsnonUL_Configuration_r10.Decode(frame, cursor, context, 4);
				if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(0))
				{
					IeAntennaInfoDedicated_r10 antennaInfoValue = new IeAntennaInfoDedicated_r10();
					antennaInfoValue.Decode(frame, cursor, context);
					OptionalantennaInfo_r10 = antennaInfoValue;
				}
				if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(1))
				{
					IeCrossCarrierSchedulingConfig_r10 crossCarrierValue = new IeCrossCarrierSchedulingConfig_r10();
					crossCarrierValue.Decode(frame, cursor, context);
					OptionalcrossCarrierSchedulingConfig_r10 = crossCarrierValue;
				}
				if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(2))
				{
					IeCSI_RS_Config_r10 csiRsValue = new IeCSI_RS_Config_r10();
					csiRsValue.Decode(frame, cursor, context);
					Optionalcsi_RS_Config_r10 = csiRsValue;
				}
				if (BitmapOfOptionalFlagsnonUL_Configuration_r10.BitFlagIsValidAndEnabled(3))
				{
					IePDSCH_ConfigDedicated pdschValue = new IePDSCH_ConfigDedicated();
					pdschValue.Decode(frame, cursor, context);
					Optionalpdsch_ConfigDedicated_r10 = pdschValue;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagul_Configuration_r10
		{
			private IeAsn1OptionalBitmap optionalFlags;

			private IeAntennaInfoUL_r10 antennaInfoUL;

			private IePUSCH_ConfigDedicatedSCell_r10 puschConfigDedicatedSCell;

			private IeUplinkPowerControlDedicatedSCell_r10 uplinkPowerControlDedicatedSCell;

			private IeCQI_ReportConfigSCell_r10 cqiReportConfigSCell;

			private IeSoundingRS_UL_ConfigDedicated soundingRsUlConfigDedicated;

			private IeSoundingRS_UL_ConfigDedicated_v1020 soundingRsUlConfigDedicatedV1020;

			private IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 soundingRsUlConfigDedicatedAperiodic;

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsul_Configuration_r10
			{
				get
				{
					return optionalFlags;
				}
				internal set
				{
					optionalFlags = value;
				}
			}

			public IeAntennaInfoUL_r10 OptionalantennaInfoUL_r10
			{
				get
				{
					return antennaInfoUL;
				}
				internal set
				{
					antennaInfoUL = value;
				}
			}

			public IePUSCH_ConfigDedicatedSCell_r10 Optionalpusch_ConfigDedicatedSCell_r10
			{
				get
				{
					return puschConfigDedicatedSCell;
				}
				internal set
				{
					puschConfigDedicatedSCell = value;
				}
			}

			public IeUplinkPowerControlDedicatedSCell_r10 OptionaluplinkPowerControlDedicatedSCell_r10
			{
				get
				{
					return uplinkPowerControlDedicatedSCell;
				}
				internal set
				{
					uplinkPowerControlDedicatedSCell = value;
				}
			}

			public IeCQI_ReportConfigSCell_r10 Optionalcqi_ReportConfigSCell_r10
			{
				get
				{
					return cqiReportConfigSCell;
				}
				internal set
				{
					cqiReportConfigSCell = value;
				}
			}

			public IeSoundingRS_UL_ConfigDedicated OptionalsoundingRS_UL_ConfigDedicated_r10
			{
				get
				{
					return soundingRsUlConfigDedicated;
				}
				internal set
				{
					soundingRsUlConfigDedicated = value;
				}
			}

			public IeSoundingRS_UL_ConfigDedicated_v1020 OptionalsoundingRS_UL_ConfigDedicated_v1020
			{
				get
				{
					return soundingRsUlConfigDedicatedV1020;
				}
				internal set
				{
					soundingRsUlConfigDedicatedV1020 = value;
				}
			}

			public IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10
			{
				get
				{
					return soundingRsUlConfigDedicatedAperiodic;
				}
				internal set
				{
					soundingRsUlConfigDedicatedAperiodic = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				BitmapOfOptionalFlagsul_Configuration_r10 = new IeAsn1OptionalBitmap();
				BitmapOfOptionalFlagsul_Configuration_r10.Decode(frame, cursor, context, 7);
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(0))
				{
					IeAntennaInfoUL_r10 antennaInfoValue = new IeAntennaInfoUL_r10();
					antennaInfoValue.Decode(frame, cursor, context);
					OptionalantennaInfoUL_r10 = antennaInfoValue;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(1))
				{
					IePUSCH_ConfigDedicatedSCell_r10 puschValue = new IePUSCH_ConfigDedicatedSCell_r10();
					puschValue.Decode(frame, cursor, context);
					Optionalpusch_ConfigDedicatedSCell_r10 = puschValue;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(2))
				{
					IeUplinkPowerControlDedicatedSCell_r10 powerControlValue = new IeUplinkPowerControlDedicatedSCell_r10();
					powerControlValue.Decode(frame, cursor, context);
					OptionaluplinkPowerControlDedicatedSCell_r10 = powerControlValue;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(3))
				{
					IeCQI_ReportConfigSCell_r10 cqiValue = new IeCQI_ReportConfigSCell_r10();
					cqiValue.Decode(frame, cursor, context);
					Optionalcqi_ReportConfigSCell_r10 = cqiValue;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(4))
				{
					IeSoundingRS_UL_ConfigDedicated soundingValue = new IeSoundingRS_UL_ConfigDedicated();
					soundingValue.Decode(frame, cursor, context);
					OptionalsoundingRS_UL_ConfigDedicated_r10 = soundingValue;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(5))
				{
					IeSoundingRS_UL_ConfigDedicated_v1020 soundingV1020Value = new IeSoundingRS_UL_ConfigDedicated_v1020();
					soundingV1020Value.Decode(frame, cursor, context);
					OptionalsoundingRS_UL_ConfigDedicated_v1020 = soundingV1020Value;
				}
				if (BitmapOfOptionalFlagsul_Configuration_r10.BitFlagIsValidAndEnabled(6))
				{
					IeSoundingRS_UL_ConfigDedicatedAperiodic_r10 soundingAperiodicValue = new IeSoundingRS_UL_ConfigDedicatedAperiodic_r10();
					soundingAperiodicValue.Decode(frame, cursor, context);
					OptionalsoundingRS_UL_ConfigDedicatedAperiodic_r10 = soundingAperiodicValue;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionBlock27
			{
				private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength;

				private IeAsn1OptionalBitmap optionalFlags;

				private IeCSI_RS_ConfigNZPToReleaseList_r11 csiRsConfigNzpToReleaseList;

				private IeCSI_RS_ConfigNZPToAddModList_r11 csiRsConfigNzpToAddModList;

				private IeCSI_RS_ConfigZPToReleaseList_r11 csiRsConfigZpToReleaseList;

				private IeCSI_RS_ConfigZPToAddModList_r11 csiRsConfigZpToAddModList;

				private IeEPDCCH_Config_r11 epdcchConfig;

				private IePDSCH_ConfigDedicated_v1130 pdschConfigDedicated;

				private IeCQI_ReportConfig_v1130 cqiReportConfig;

				private IePUSCH_ConfigDedicated_v1130 puschConfigDedicated;

				private IeUplinkPowerControlDedicated_v1130 uplinkPowerControlDedicated;

				public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
				{
					get
					{
						return extensionFieldLength;
					}
					internal set
					{
						extensionFieldLength = value;
					}
				}

				public IeAsn1OptionalBitmap BitmapOfOptionalFlags
				{
					get
					{
						return optionalFlags;
					}
					internal set
					{
						optionalFlags = value;
					}
				}

				public IeCSI_RS_ConfigNZPToReleaseList_r11 Optionalcsi_RS_ConfigNZPToReleaseList_r11
				{
					get
					{
						return csiRsConfigNzpToReleaseList;
					}
					internal set
					{
						csiRsConfigNzpToReleaseList = value;
					}
				}

				public IeCSI_RS_ConfigNZPToAddModList_r11 Optionalcsi_RS_ConfigNZPToAddModList_r11
				{
					get
					{
						return csiRsConfigNzpToAddModList;
					}
					internal set
					{
						csiRsConfigNzpToAddModList = value;
					}
				}

				public IeCSI_RS_ConfigZPToReleaseList_r11 Optionalcsi_RS_ConfigZPToReleaseList_r11
				{
					get
					{
						return csiRsConfigZpToReleaseList;
					}
					internal set
					{
						csiRsConfigZpToReleaseList = value;
					}
				}

				public IeCSI_RS_ConfigZPToAddModList_r11 Optionalcsi_RS_ConfigZPToAddModList_r11
				{
					get
					{
						return csiRsConfigZpToAddModList;
					}
					internal set
					{
						csiRsConfigZpToAddModList = value;
					}
				}

				public IeEPDCCH_Config_r11 Optionalepdcch_Config_r11
				{
					get
					{
						return epdcchConfig;
					}
					internal set
					{
						epdcchConfig = value;
					}
				}

				public IePDSCH_ConfigDedicated_v1130 Optionalpdsch_ConfigDedicated_v1130
				{
					get
					{
						return pdschConfigDedicated;
					}
					internal set
					{
						pdschConfigDedicated = value;
					}
				}

				public IeCQI_ReportConfig_v1130 Optionalcqi_ReportConfig_v1130
				{
					get
					{
						return cqiReportConfig;
					}
					internal set
					{
						cqiReportConfig = value;
					}
				}

				public IePUSCH_ConfigDedicated_v1130 Optionalpusch_ConfigDedicated_v1130
				{
					get
					{
						return puschConfigDedicated;
					}
					internal set
					{
						puschConfigDedicated = value;
					}
				}

				public IeUplinkPowerControlDedicated_v1130 OptionaluplinkPowerControlDedicatedSCell_v1130
				{
					get
					{
						return uplinkPowerControlDedicated;
					}
					internal set
					{
						uplinkPowerControlDedicated = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1PerSemiConstrainedWholeNumber lengthValue = new IeAsn1PerSemiConstrainedWholeNumber();
					lengthValue.Decode(frame, cursor, context);
					ExtensionFieldLength0 = lengthValue;
					cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
					try
					{
						IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
						bitmapValue.Decode(frame, cursor, context, 9);
						BitmapOfOptionalFlags = bitmapValue;
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
						{
							IeCSI_RS_ConfigNZPToReleaseList_r11 nzpReleaseValue = new IeCSI_RS_ConfigNZPToReleaseList_r11();
							nzpReleaseValue.Decode(frame, cursor, context);
							Optionalcsi_RS_ConfigNZPToReleaseList_r11 = nzpReleaseValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
						{
							IeCSI_RS_ConfigNZPToAddModList_r11 nzpAddModValue = new IeCSI_RS_ConfigNZPToAddModList_r11();
							nzpAddModValue.Decode(frame, cursor, context);
							Optionalcsi_RS_ConfigNZPToAddModList_r11 = nzpAddModValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
						{
							IeCSI_RS_ConfigZPToReleaseList_r11 zpReleaseValue = new IeCSI_RS_ConfigZPToReleaseList_r11();
							zpReleaseValue.Decode(frame, cursor, context);
							Optionalcsi_RS_ConfigZPToReleaseList_r11 = zpReleaseValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
						{
							IeCSI_RS_ConfigZPToAddModList_r11 zpAddModValue = new IeCSI_RS_ConfigZPToAddModList_r11();
							zpAddModValue.Decode(frame, cursor, context);
							Optionalcsi_RS_ConfigZPToAddModList_r11 = zpAddModValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
						{
							IeEPDCCH_Config_r11 epdcchValue = new IeEPDCCH_Config_r11();
							epdcchValue.Decode(frame, cursor, context);
							Optionalepdcch_Config_r11 = epdcchValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
						{
							IePDSCH_ConfigDedicated_v1130 pdschValue = new IePDSCH_ConfigDedicated_v1130();
							pdschValue.Decode(frame, cursor, context);
							Optionalpdsch_ConfigDedicated_v1130 = pdschValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
						{
							IeCQI_ReportConfig_v1130 cqiValue = new IeCQI_ReportConfig_v1130();
							cqiValue.Decode(frame, cursor, context);
							Optionalcqi_ReportConfig_v1130 = cqiValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
						{
							IePUSCH_ConfigDedicated_v1130 puschValue = new IePUSCH_ConfigDedicated_v1130();
							puschValue.Decode(frame, cursor, context);
							Optionalpusch_ConfigDedicated_v1130 = puschValue;
						}
						if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
						{
							IeUplinkPowerControlDedicated_v1130 powerControlValue = new IeUplinkPowerControlDedicated_v1130();
							powerControlValue.Decode(frame, cursor, context);
							OptionaluplinkPowerControlDedicatedSCell_v1130 = powerControlValue;
						}
					}
					finally
					{
						cursor.PopBitLimit();
					}
				}
			}

			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

			private IeAsn1OptionalBitmap optionalFlags;

			private TagVersionBlock27 versionBlock27;

			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return bitmapLength;
				}
				internal set
				{
					bitmapLength = value;
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return optionalFlags;
				}
				internal set
				{
					optionalFlags = value;
				}
			}

			public TagVersionBlock27 OptionalVersionBlock27
			{
				get
				{
					return versionBlock27;
				}
				internal set
				{
					versionBlock27 = value;
				}
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return unknownExtensionAddition;
				}
				internal set
				{
					unknownExtensionAddition = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber lengthValue = new IeAsn1NormallySmallNonNegativeWholeNumber();
				lengthValue.Decode(frame, cursor, context);
				BitmapLength = lengthValue;
				IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
				bitmapValue.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmapValue;
				if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
				{
					TagVersionBlock27 versionBlockValue = new TagVersionBlock27();
					versionBlockValue.Decode(frame, cursor, context);
					OptionalVersionBlock27 = versionBlockValue;
				}
				IeAsn1PerUnknownExtensionAddition unknownValue = new IeAsn1PerUnknownExtensionAddition();
				unknownValue.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
				UnknownExtensionAddition = unknownValue;
			}
		}

		private byte ellipsisFlag;

		private IeAsn1OptionalBitmap optionalFlags;

		private TagnonUL_Configuration_r10 nonUlConfiguration;

		private Tagul_Configuration_r10 ulConfiguration;

		private TagExtension extension;

		public byte ellipsis
		{
			get
			{
				return ellipsisFlag;
			}
			internal set
			{
				ellipsisFlag = value;
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return optionalFlags;
			}
			internal set
			{
				optionalFlags = value;
			}
		}

		public TagnonUL_Configuration_r10 OptionalnonUL_Configuration_r10
		{
			get
			{
				return nonUlConfiguration;
			}
			internal set
			{
				nonUlConfiguration = value;
			}
		}

		public Tagul_Configuration_r10 Optionalul_Configuration_r10
		{
			get
			{
				return ulConfiguration;
			}
			internal set
			{
				ulConfiguration = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return extension;
			}
			internal set
			{
				extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
			bitmapValue.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmapValue;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagnonUL_Configuration_r10 nonUlValue = new TagnonUL_Configuration_r10();
				nonUlValue.Decode(frame, cursor, context);
				OptionalnonUL_Configuration_r10 = nonUlValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Tagul_Configuration_r10 ulValue = new Tagul_Configuration_r10();
				ulValue.Decode(frame, cursor, context);
				Optionalul_Configuration_r10 = ulValue;
			}
			if (ellipsis == 1)
			{
				TagExtension extensionValue = new TagExtension();
				extensionValue.Decode(frame, cursor, context);
				OptionalExtension = extensionValue;
			}
		}
	}
}
