using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3 {
	#region IeMobileStationClassmark3_ValuePart
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeMobileStationClassmark3_ValuePart
	{
		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagDUALBAND
		{
			public IeMsClassmark3_A5Bits A5Bits { get; internal set; }
			public byte associatedRadioCap2 { get; internal set; }
			public byte associatedRadioCap1 { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeMsClassmark3_A5Bits IeMsClassmark3_A5Bitsobj = new IeMsClassmark3_A5Bits();
				IeMsClassmark3_A5Bitsobj.Decode(frame, cursor, context);
				A5Bits = IeMsClassmark3_A5Bitsobj;
				associatedRadioCap2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				associatedRadioCap1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagSINGLEBAND2
		{
			public IeMsClassmark3_A5Bits A5Bits { get; internal set; }
			public byte associatedRadioCap1 { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeMsClassmark3_A5Bits IeMsClassmark3_A5Bitsobj = new IeMsClassmark3_A5Bits();
				IeMsClassmark3_A5Bitsobj.Decode(frame, cursor, context);
				A5Bits = IeMsClassmark3_A5Bitsobj;
				cursor.Move(4);
				associatedRadioCap1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagINVALID_MBS
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagR
		{
			public byte associatedRadioCap_RGSM { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				associatedRadioCap_RGSM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagMS_MEAS
		{
			public byte smsValue { get; internal set; }
			public byte smValue { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				smsValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				smValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagECSD_MULTISLOT
		{
			public byte ecsdMultislotCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ecsdMultislotCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGSM400
		{
			public byte gsm400BandsSupported { get; internal set; }
			public byte gsm400AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsm400BandsSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				gsm400AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGSM850
		{
			public byte gsm850AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsm850AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGSM1900
		{
			public byte gsm1900AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsm1900AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagDTM_GPRS
		{
			[Serializable]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class TagDTM_EGPRS
			{
				public byte DtmEGprsMultiSlotClass { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					DtmEGprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
			}

			public byte DtmGprsMultiSlotClass { get; internal set; }
			public byte SingleSlotDTM { get; internal set; }
			public TagDTM_EGPRS OptionalDTM_EGPRS { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DtmGprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				SingleSlotDTM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagDTM_EGPRS opt_t = new TagDTM_EGPRS();
					opt_t.Decode(frame, cursor, context);
					OptionalDTM_EGPRS = opt_t;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagSINGLEBAND
		{
			public byte gsmBand { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsmBand = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGSM750
		{
			public byte gsm750AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsm750AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagEXT_DTM
		{
			public byte ExtendedDtmGprsMultiSlotClass { get; internal set; }
			public byte ExtendedDtmEgprsMultiSlotClass { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ExtendedDtmGprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				ExtendedDtmEgprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagHIGH_MS
		{
			public byte highMultislotCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				highMultislotCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagTGSM_400_BANDS_SUPPORTED
		{
			public byte tgsm400BandsSupported { get; internal set; }
			public byte tgsm400AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				tgsm400BandsSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				tgsm400AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagTGSM_900_ASSOCIATED_RADIO_CAPABILITY
		{
			public byte tgsm900AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				tgsm900AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagDTM_GPRS_HIGH_MS
		{
			[Serializable]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class TagDTM_EGPRS_HIGH_MS
			{
				public byte dtmEgprsHighMultiSlotClass { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					dtmEgprsHighMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}

			public byte dtmGprsHighMultiSlotClass { get; internal set; }
			public byte offsetRequired { get; internal set; }
			public TagDTM_EGPRS_HIGH_MS OptionalDTM_EGPRS_HIGH_MS { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				dtmGprsHighMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				offsetRequired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagDTM_EGPRS_HIGH_MS opt_t = new TagDTM_EGPRS_HIGH_MS();
					opt_t.Decode(frame, cursor, context);
					OptionalDTM_EGPRS_HIGH_MS = opt_t;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGSM_710_ASSOCIATED_RADIO_CAPABILITY
		{
			public byte gsm710AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				gsm710AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagTGSM_810_ASSOCIATED_RADIO_CAPABILITY
		{
			public byte tgsm810AssociatedRadioCapability { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				tgsm810AssociatedRadioCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		public byte multiBandSupported { get; internal set; }
		public IeMsClassmark3_A5Bits OptionalA5Bits { get; internal set; }
		public TagDUALBAND OptionalDUALBAND { get; internal set; }
		public TagSINGLEBAND2 OptionalSINGLEBAND2 { get; internal set; }
		public TagINVALID_MBS OptionalINVALID_MBS { get; internal set; }
		public byte R_supportflag { get; internal set; }
		public TagR OptionalR { get; internal set; }
		public byte? OptionalhscsdMultislotClass { get; internal set; }
		public byte UCS2_treatment { get; internal set; }
		public byte extendedMeasurementCapability { get; internal set; }
		public TagMS_MEAS OptionalMS_MEAS { get; internal set; }
		public IeMsClassMark3_PositioningBits OptionalPosBits { get; internal set; }
		public TagECSD_MULTISLOT OptionalECSD_MULTISLOT { get; internal set; }
		public IeMsClassmark3_8pskStruct OptionalecsdStruct { get; internal set; }
		public TagGSM400 OptionalGSM400 { get; internal set; }
		public TagGSM850 OptionalGSM850 { get; internal set; }
		public TagGSM1900 OptionalGSM1900 { get; internal set; }
		public byte umtsFddRadioAccesTechnologyCapability { get; internal set; }
		public byte umtsTddRadioAccesTechnologyCapability { get; internal set; }
		public byte cdma2000RadioAccesTechnologyCapability { get; internal set; }
		public TagDTM_GPRS OptionalDTM_GPRS { get; internal set; }
		public TagSINGLEBAND OptionalSINGLEBAND { get; internal set; }
		public TagGSM750 OptionalGSM750 { get; internal set; }
		public byte umts128McpsTddRadioAccessTechnologyCapability { get; internal set; }
		public byte geranFeaturePackage1 { get; internal set; }
		public TagEXT_DTM OptionalEXT_DTM { get; internal set; }
		public TagHIGH_MS OptionalHIGH_MS { get; internal set; }
		public byte geranIuModeSupported { get; internal set; }
		public IeGeranIuModeCapabilitiesStruct OptionalGeranIuModeCapabilities { get; internal set; }
		public byte geranFeaturePackage2 { get; internal set; }
		public byte gmskMultislotPowerProfile { get; internal set; }
		public byte eightpskMultislotPowerProfile { get; internal set; }
		public TagTGSM_400_BANDS_SUPPORTED OptionalTGSM_400_BANDS_SUPPORTED { get; internal set; }
		public TagTGSM_900_ASSOCIATED_RADIO_CAPABILITY OptionalTGSM_900_ASSOCIATED_RADIO_CAPABILITY { get; internal set; }
		public byte downlinkAdvancedReceiverPerformance { get; internal set; }
		public byte dtmEnhancementsCapabilities { get; internal set; }
		public TagDTM_GPRS_HIGH_MS OptionalDTM_GPRS_HIGH_MS { get; internal set; }
		public byte repeatedAcchCapability { get; internal set; }
		public TagGSM_710_ASSOCIATED_RADIO_CAPABILITY OptionalGSM_710_ASSOCIATED_RADIO_CAPABILITY { get; internal set; }
		public TagTGSM_810_ASSOCIATED_RADIO_CAPABILITY OptionalTGSM_810_ASSOCIATED_RADIO_CAPABILITY { get; internal set; }
		public byte cipheringModeSettingCapability { get; internal set; }
		public byte additionalPositioningCapabilities { get; internal set; }
		public byte eutraFddSupport { get; internal set; }
		public byte eutraTddSupport { get; internal set; }
		public byte eutraMeasurementAndReportingSupport { get; internal set; }
		public byte priorityBasedReselectionSupport { get; internal set; }
		public byte utraCsgCellsReporting { get; internal set; }
		public byte vamosLevel { get; internal set; }
		public byte TighterCapability { get; internal set; }
		public byte SelectiveCipheringOfDownlinkSacch { get; internal set; }
		public byte CsToPsSrvccFromGeranToUtra { get; internal set; }
		public byte CsToPsSrvccFromGeranToEutra { get; internal set; }
		public byte GeranNetworkSharingSupport { get; internal set; }
		public byte EutraWidebandRsrqMeasurementsSupport { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(1);
			multiBandSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			if (multiBandSupported == 0)
			{
				IeMsClassmark3_A5Bits IeMsClassmark3_A5Bitsobj = new IeMsClassmark3_A5Bits();
				IeMsClassmark3_A5Bitsobj.Decode(frame, cursor, context);
				OptionalA5Bits = IeMsClassmark3_A5Bitsobj;
			}
			else if (multiBandSupported == 5 || multiBandSupported == 6)
			{
				TagDUALBAND opt_t = new TagDUALBAND();
				opt_t.Decode(frame, cursor, context);
				OptionalDUALBAND = opt_t;
			}
			else if (multiBandSupported == 1 || multiBandSupported == 2 || multiBandSupported == 4)
			{
				TagSINGLEBAND2 opt_t = new TagSINGLEBAND2();
				opt_t.Decode(frame, cursor, context);
				OptionalSINGLEBAND2 = opt_t;
			}
			else
			{
				TagINVALID_MBS opt_t = new TagINVALID_MBS();
				opt_t.Decode(frame, cursor, context);
				OptionalINVALID_MBS = opt_t;
			}

			R_supportflag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (R_supportflag == 1)
			{
				TagR opt_t = new TagR();
				opt_t.Decode(frame, cursor, context);
				OptionalR = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				OptionalhscsdMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}

			UCS2_treatment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			extendedMeasurementCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagMS_MEAS opt_t = new TagMS_MEAS();
				opt_t.Decode(frame, cursor, context);
				OptionalMS_MEAS = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeMsClassMark3_PositioningBits IeMsClassMark3_PositioningBitsobj = new IeMsClassMark3_PositioningBits();
				IeMsClassMark3_PositioningBitsobj.Decode(frame, cursor, context);
				OptionalPosBits = IeMsClassMark3_PositioningBitsobj;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagECSD_MULTISLOT opt_t = new TagECSD_MULTISLOT();
				opt_t.Decode(frame, cursor, context);
				OptionalECSD_MULTISLOT = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				IeMsClassmark3_8pskStruct IeMsClassmark3_8pskStructobj = new IeMsClassmark3_8pskStruct();
				IeMsClassmark3_8pskStructobj.Decode(frame, cursor, context);
				OptionalecsdStruct = IeMsClassmark3_8pskStructobj;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGSM400 opt_t = new TagGSM400();
				opt_t.Decode(frame, cursor, context);
				OptionalGSM400 = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGSM850 opt_t = new TagGSM850();
				opt_t.Decode(frame, cursor, context);
				OptionalGSM850 = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGSM1900 opt_t = new TagGSM1900();
				opt_t.Decode(frame, cursor, context);
				OptionalGSM1900 = opt_t;
			}

			umtsFddRadioAccesTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			umtsTddRadioAccesTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cdma2000RadioAccesTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagDTM_GPRS opt_t = new TagDTM_GPRS();
				opt_t.Decode(frame, cursor, context);
				OptionalDTM_GPRS = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagSINGLEBAND opt_t = new TagSINGLEBAND();
				opt_t.Decode(frame, cursor, context);
				OptionalSINGLEBAND = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGSM750 opt_t = new TagGSM750();
				opt_t.Decode(frame, cursor, context);
				OptionalGSM750 = opt_t;
			}

			umts128McpsTddRadioAccessTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			geranFeaturePackage1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagEXT_DTM opt_t = new TagEXT_DTM();
				opt_t.Decode(frame, cursor, context);
				OptionalEXT_DTM = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagHIGH_MS opt_t = new TagHIGH_MS();
				opt_t.Decode(frame, cursor, context);
				OptionalHIGH_MS = opt_t;
			}

			geranIuModeSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (geranIuModeSupported == 1)
			{
				IeGeranIuModeCapabilitiesStruct IeGeranIuModeCapabilitiesStructobj = new IeGeranIuModeCapabilitiesStruct();
				IeGeranIuModeCapabilitiesStructobj.Decode(frame, cursor, context);
				OptionalGeranIuModeCapabilities = IeGeranIuModeCapabilitiesStructobj;
			}

			geranFeaturePackage2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			gmskMultislotPowerProfile = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			eightpskMultislotPowerProfile = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTGSM_400_BANDS_SUPPORTED opt_t = new TagTGSM_400_BANDS_SUPPORTED();
				opt_t.Decode(frame, cursor, context);
				OptionalTGSM_400_BANDS_SUPPORTED = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTGSM_900_ASSOCIATED_RADIO_CAPABILITY opt_t = new TagTGSM_900_ASSOCIATED_RADIO_CAPABILITY();
				opt_t.Decode(frame, cursor, context);
				OptionalTGSM_900_ASSOCIATED_RADIO_CAPABILITY = opt_t;
			}

			downlinkAdvancedReceiverPerformance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			dtmEnhancementsCapabilities = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagDTM_GPRS_HIGH_MS opt_t = new TagDTM_GPRS_HIGH_MS();
				opt_t.Decode(frame, cursor, context);
				OptionalDTM_GPRS_HIGH_MS = opt_t;
			}

			repeatedAcchCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagGSM_710_ASSOCIATED_RADIO_CAPABILITY opt_t = new TagGSM_710_ASSOCIATED_RADIO_CAPABILITY();
				opt_t.Decode(frame, cursor, context);
				OptionalGSM_710_ASSOCIATED_RADIO_CAPABILITY = opt_t;
			}

			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTGSM_810_ASSOCIATED_RADIO_CAPABILITY opt_t = new TagTGSM_810_ASSOCIATED_RADIO_CAPABILITY();
				opt_t.Decode(frame, cursor, context);
				OptionalTGSM_810_ASSOCIATED_RADIO_CAPABILITY = opt_t;
			}

			cipheringModeSettingCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			additionalPositioningCapabilities = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			eutraFddSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			eutraTddSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			eutraMeasurementAndReportingSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			priorityBasedReselectionSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			utraCsgCellsReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			vamosLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			TighterCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			SelectiveCipheringOfDownlinkSacch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			CsToPsSrvccFromGeranToUtra = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			CsToPsSrvccFromGeranToEutra = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			GeranNetworkSharingSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EutraWidebandRsrqMeasurementsSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
	#endregion
}
