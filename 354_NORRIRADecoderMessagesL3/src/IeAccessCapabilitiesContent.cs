using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAccessCapabilitiesContent
	{
		public byte RfPowerCapability
		{
			get; internal set;
		}

		public TagA5_BITS OptionalA5_BITS
		{
			get; internal set;
		}

		public byte ES_IND
		{
			get; internal set;
		}

		public byte PS
		{
			get; internal set;
		}

		public byte VGCS
		{
			get; internal set;
		}

		public byte VBS
		{
			get; internal set;
		}

		public IeMultislotCapabilityStruct OptionalMultislotCapability
		{
			get; internal set;
		}

		public TagEIGHT_PSK OptionalEIGHT_PSK
		{
			get; internal set;
		}

		public byte CompactInterferenceMeasurementCapability
		{
			get; internal set;
		}

		public byte RevisionLevelIndicator
		{
			get; internal set;
		}

		public byte UmtsFddRadioAccessTechnologyCapability
		{
			get; internal set;
		}

		public byte Umts3_84McpsTddRadioAccessTechnologyCapability
		{
			get; internal set;
		}

		public byte Cdma2000RadioAccessTechnologyCapability
		{
			get; internal set;
		}

		public byte umts128McpsTddRadioAccessTechnologyCapability
		{
			get; internal set;
		}

		public byte geranFeaturePackage1
		{
			get; internal set;
		}

		public TagEXT_DTM OptionalEXT_DTM
		{
			get; internal set;
		}

		public byte modulationBasedMultislotClassSupport
		{
			get; internal set;
		}

		public TagHIGH_MS OptionalHIGH_MS
		{
			get; internal set;
		}

		public byte geranIuModeSupported
		{
			get; internal set;
		}

		public IeGeranIuModeCapabilitiesStruct OptionalGeranIuModeCapabilities
		{
			get; internal set;
		}

		public byte gmskMultislotPowerProfile
		{
			get; internal set;
		}

		public byte eightpskMultislotPowerProfile
		{
			get; internal set;
		}

		public byte multipleTbfCapability
		{
			get; internal set;
		}

		public byte downlinkAdvancedReceiverPerformance
		{
			get; internal set;
		}

		public byte extendedRlcMacControlMessageSegmentationCapability
		{
			get; internal set;
		}

		public byte dtmEnhancementCapability
		{
			get; internal set;
		}

		public TagDTM_GPRS_HIGH_MS_CLASS OptionalDTM_GPRS_HIGH_MS_CLASS
		{
			get; internal set;
		}

		public byte psHandoverCapability
		{
			get; internal set;
		}

		public byte DtmHandoverCapability
		{
			get; internal set;
		}

		public TagDownlinkDualCarrier OptionalDownlinkDualCarrier
		{
			get; internal set;
		}

		public byte FlexibleTimeslotAssignment
		{
			get; internal set;
		}

		public byte GanPsHandoverCapability
		{
			get; internal set;
		}

		public byte RlcNonPersistentMode
		{
			get; internal set;
		}

		public byte ReducedLatencyCapability
		{
			get; internal set;
		}

		public byte UplinkEgprs2
		{
			get; internal set;
		}

		public byte DownlinkEgprs2
		{
			get; internal set;
		}

		public byte EutraFddSupport
		{
			get; internal set;
		}

		public byte EutraTddSupport
		{
			get; internal set;
		}

		public byte GeranToEutraSupportInGeranPacketTransferMode
		{
			get; internal set;
		}

		public byte PriorityBasedReselectionSupport
		{
			get; internal set;
		}

		public IeEnhancedFlexibleTimeslotAssignmentStruct EnhancedFlexibleTimeslotAssignment
		{
			get; internal set;
		}

		public byte IndicationOfUpperLayerPduStartCapabilityForRlcUm
		{
			get; internal set;
		}

		public byte EmstCapability
		{
			get; internal set;
		}

		public byte MttiCapability
		{
			get; internal set;
		}

		public byte UtraCsgCellsReporting
		{
			get; internal set;
		}

		public byte EutraCsgCellsReporting
		{
			get; internal set;
		}

		public byte DtrCapability
		{
			get; internal set;
		}

		public byte EmsrCapability
		{
			get; internal set;
		}

		public byte FastDownlinkFrequencySwitchingCapability
		{
			get; internal set;
		}

		public byte TighterCapability
		{
			get; internal set;
		}

		public byte FanrCapability
		{
			get; internal set;
		}

		public byte IpaCapability
		{
			get; internal set;
		}

		public byte GeranNetworkSharingSupport
		{
			get; internal set;
		}

		public byte EutraWidebandRsrqMeasurementsSupport
		{
			get; internal set;
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
		{
			RfPowerCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagA5_BITS = new TagA5_BITS();
				objTagA5_BITS.Decode(frame, cursor, context);
				OptionalA5_BITS = objTagA5_BITS;
			}
			ES_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			PS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			VGCS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			VBS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objIeMultislotCapabilityStruct = new IeMultislotCapabilityStruct();
				objIeMultislotCapabilityStruct.Decode(frame, cursor, context);
				OptionalMultislotCapability = objIeMultislotCapabilityStruct;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagEIGHT_PSK = new TagEIGHT_PSK();
				objTagEIGHT_PSK.Decode(frame, cursor, context);
				OptionalEIGHT_PSK = objTagEIGHT_PSK;
			}
			CompactInterferenceMeasurementCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			RevisionLevelIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			UmtsFddRadioAccessTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			Umts3_84McpsTddRadioAccessTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			Cdma2000RadioAccessTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			umts128McpsTddRadioAccessTechnologyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			geranFeaturePackage1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagEXT_DTM = new TagEXT_DTM();
				objTagEXT_DTM.Decode(frame, cursor, context);
				OptionalEXT_DTM = objTagEXT_DTM;
			}
			modulationBasedMultislotClassSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagHIGH_MS = new TagHIGH_MS();
				objTagHIGH_MS.Decode(frame, cursor, context);
				OptionalHIGH_MS = objTagHIGH_MS;
			}
			geranIuModeSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((geranIuModeSupported == 1))
			{
				var objIeGeranIuModeCapabilitiesStruct = new IeGeranIuModeCapabilitiesStruct();
				objIeGeranIuModeCapabilitiesStruct.Decode(frame, cursor, context);
				OptionalGeranIuModeCapabilities = objIeGeranIuModeCapabilitiesStruct;
			}
			gmskMultislotPowerProfile = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			eightpskMultislotPowerProfile = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			multipleTbfCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			downlinkAdvancedReceiverPerformance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			extendedRlcMacControlMessageSegmentationCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			dtmEnhancementCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagDTM_GPRS_HIGH_MS_CLASS = new TagDTM_GPRS_HIGH_MS_CLASS();
				objTagDTM_GPRS_HIGH_MS_CLASS.Decode(frame, cursor, context);
				OptionalDTM_GPRS_HIGH_MS_CLASS = objTagDTM_GPRS_HIGH_MS_CLASS;
			}
			psHandoverCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			DtmHandoverCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagDownlinkDualCarrier = new TagDownlinkDualCarrier();
				objTagDownlinkDualCarrier.Decode(frame, cursor, context);
				OptionalDownlinkDualCarrier = objTagDownlinkDualCarrier;
			}
			FlexibleTimeslotAssignment = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			GanPsHandoverCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			RlcNonPersistentMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ReducedLatencyCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			UplinkEgprs2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			DownlinkEgprs2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			EutraFddSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EutraTddSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			GeranToEutraSupportInGeranPacketTransferMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			PriorityBasedReselectionSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			var objIeEnhancedFlexibleTimeslotAssignmentStruct = new IeEnhancedFlexibleTimeslotAssignmentStruct();
			objIeEnhancedFlexibleTimeslotAssignmentStruct.Decode(frame, cursor, context);
			EnhancedFlexibleTimeslotAssignment = objIeEnhancedFlexibleTimeslotAssignmentStruct;
			IndicationOfUpperLayerPduStartCapabilityForRlcUm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EmstCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			MttiCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			UtraCsgCellsReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EutraCsgCellsReporting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			DtrCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EmsrCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			FastDownlinkFrequencySwitchingCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			TighterCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			FanrCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IpaCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			GeranNetworkSharingSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EutraWidebandRsrqMeasurementsSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagA5_BITS
		{
			public byte A5_1
			{
				get; internal set;
			}

			public byte A5_2
			{
				get; internal set;
			}

			public byte A5_3
			{
				get; internal set;
			}

			public byte A5_4
			{
				get; internal set;
			}

			public byte A5_5
			{
				get; internal set;
			}

			public byte A5_6
			{
				get; internal set;
			}

			public byte A5_7
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				A5_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				A5_7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagEIGHT_PSK
		{
			public byte EightPskPowerCapability
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EightPskPowerCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagEXT_DTM
		{
			public byte ExtendedDtmGprsMultislotClass
			{
				get; internal set;
			}

			public byte ExtendedDtmEgprsMultislotClass
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ExtendedDtmGprsMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				ExtendedDtmEgprsMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagHIGH_MS
		{
			public byte highMultislotCapability
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				highMultislotCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagDTM_GPRS_HIGH_MS_CLASS
		{
			public byte dtmGprsHighMultiSlotClass
			{
				get; internal set;
			}

			public TagDTM_EGPRS_HIGH_MS_CLASS OptionalDTM_EGPRS_HIGH_MS_CLASS
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				dtmGprsHighMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
				{
					var objTagDTM_EGPRS_HIGH_MS_CLASS = new TagDTM_EGPRS_HIGH_MS_CLASS();
					objTagDTM_EGPRS_HIGH_MS_CLASS.Decode(frame, cursor, context);
					OptionalDTM_EGPRS_HIGH_MS_CLASS = objTagDTM_EGPRS_HIGH_MS_CLASS;
				}
			}

			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagDTM_EGPRS_HIGH_MS_CLASS
			{
				public byte dtmEgprsHighMultiSlotClass
				{
					get; internal set;
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
				{
					dtmEgprsHighMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagDownlinkDualCarrier
		{
			public byte MultislotCapabilityReductionForDownlinkDualCarrier
			{
				get; internal set;
			}

			public byte DownlinkDualCarrierForDtmCapability
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MultislotCapabilityReductionForDownlinkDualCarrier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				DownlinkDualCarrierForDtmCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
