using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Classes related to information elements in UE-EUTRA-Capability-v920-IEs
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_EUTRA_Capability_v920_IEs
	{
		#region Members
		
		private 
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private
			IePhyLayerParameters_v920 phyLayerParametersV920;

		private
			IeIRAT_ParametersGERAN_v920 interRatParametersGeranV920;

		private
			IeIRAT_ParametersUTRA_v920 interRatParametersUtraV920;

		private
			IeIRAT_ParametersCDMA2000_1XRTT_v920 interRatParametersCdma2000V920;

		private
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE deviceTypeR9;

		private
			IeCSG_ProximityIndicationParameters_r9 csgProximityIndicationParametersR9;

		private
			IeNeighCellSI_AcquisitionParameters_r9 neighCellSiAcquisitionParametersR9;

		private
			IeSON_Parameters_r9 sonParametersR9;

		private
			IeUE_EUTRA_Capability_v940_IEs nonCriticalExtension;

		#endregion


		#region Properties

		public
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{				
				return bitmapOfOptionalFlags;
			}

			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}

		public IePhyLayerParameters_v920 phyLayerParameters_v920
		{
			get
			{
				return phyLayerParametersV920;
			}

			internal set
			{
				phyLayerParametersV920 = value;
			}
		}

		public IeIRAT_ParametersGERAN_v920 interRAT_ParametersGERAN_v920
		{
			get
			{
				return interRatParametersGeranV920;
			}

			internal set
			{
				interRatParametersGeranV920 = value;
			}
		}

		public IeIRAT_ParametersUTRA_v920 OptionalinterRAT_ParametersUTRA_v920
		{
			get
			{
				return interRatParametersUtraV920;
			}

			internal set
			{
				interRatParametersUtraV920 = value;
			}
		}

		public IeIRAT_ParametersCDMA2000_1XRTT_v920 OptionalinterRAT_ParametersCDMA2000_v920
		{
			get
			{
				return interRatParametersCdma2000V920;
			}

			internal set
			{
				interRatParametersCdma2000V920 = value;
			}
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldeviceType_r9
		{
			get
			{				
				return deviceTypeR9;
			}

			internal set
			{
				deviceTypeR9 = value;
			}
		}

		public IeCSG_ProximityIndicationParameters_r9 csg_ProximityIndicationParameters_r9
		{
			get
			{
				return csgProximityIndicationParametersR9;
			}

			internal set
			{
				csgProximityIndicationParametersR9 = value;
			}
		}

		public IeNeighCellSI_AcquisitionParameters_r9 neighCellSI_AcquisitionParameters_r9
		{
			get
			{
				return neighCellSiAcquisitionParametersR9;
			}

			internal set
			{
				neighCellSiAcquisitionParametersR9 = value;
			}
		}

		public IeSON_Parameters_r9 son_Parameters_r9
		{
			get
			{
				return sonParametersR9;
			}

			internal set
			{
				sonParametersR9 = value;
			}
		}

		public IeUE_EUTRA_Capability_v940_IEs OptionalnonCriticalExtension
		{
			get
			{
				return nonCriticalExtension;
			}

			internal set
			{
				nonCriticalExtension = value;
			}
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			var IeAsn1OptionalBitmap6171 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			IeAsn1OptionalBitmap6171.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = IeAsn1OptionalBitmap6171;

			var IePhyLayerParameters_v9206181 = new IePhyLayerParameters_v920();
			IePhyLayerParameters_v9206181.Decode(frame, cursor, context);
			phyLayerParameters_v920 = IePhyLayerParameters_v9206181;

			var IeIRAT_ParametersGERAN_v9206691 = new IeIRAT_ParametersGERAN_v920();
			IeIRAT_ParametersGERAN_v9206691.Decode(frame, cursor, context);
			interRAT_ParametersGERAN_v920 = IeIRAT_ParametersGERAN_v9206691;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var IeIRAT_ParametersUTRA_v9207211 = new IeIRAT_ParametersUTRA_v920();
				IeIRAT_ParametersUTRA_v9207211.Decode(frame, cursor, context);
				OptionalinterRAT_ParametersUTRA_v920 = IeIRAT_ParametersUTRA_v9207211;
			}			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var IeIRAT_ParametersCDMA2000_1XRTT_v9207271 = new IeIRAT_ParametersCDMA2000_1XRTT_v920();
				IeIRAT_ParametersCDMA2000_1XRTT_v9207271.Decode(frame, cursor, context);
				OptionalinterRAT_ParametersCDMA2000_v920 = IeIRAT_ParametersCDMA2000_1XRTT_v9207271;
			}			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var IeDummyIE6791 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				IeDummyIE6791.Decode(frame, cursor, context);
				OptionaldeviceType_r9 = IeDummyIE6791;
			}
			var IeCSG_ProximityIndicationParameters_r96282 = new IeCSG_ProximityIndicationParameters_r9();
			IeCSG_ProximityIndicationParameters_r96282.Decode(frame, cursor, context);
			csg_ProximityIndicationParameters_r9 = IeCSG_ProximityIndicationParameters_r96282;

			var IeNeighCellSI_AcquisitionParameters_r97371 = new IeNeighCellSI_AcquisitionParameters_r9();
			IeNeighCellSI_AcquisitionParameters_r97371.Decode(frame, cursor, context);
			neighCellSI_AcquisitionParameters_r9 = IeNeighCellSI_AcquisitionParameters_r97371;

			var IeSON_Parameters_r97411 = new IeSON_Parameters_r9();
			IeSON_Parameters_r97411.Decode(frame, cursor, context);
			son_Parameters_r9 = IeSON_Parameters_r97411;
			
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				var IeUE_EUTRA_Capability_v940_IEs10231 = new IeUE_EUTRA_Capability_v940_IEs();
				IeUE_EUTRA_Capability_v940_IEs10231.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = IeUE_EUTRA_Capability_v940_IEs10231;
			}
		}
	}
		
	#endregion

	#region Classes related to information elements in RLF-Report-v9e0
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRLF_Report_v9e0
	{
		#region Members
		
		private
			IeMeasResultList2EUTRA_v9e0 measResultListEutraV9e0;

		#endregion


		#region Properties

		public IeMeasResultList2EUTRA_v9e0 measResultListEUTRA_v9e0
		{
			get
			{
				return measResultListEutraV9e0;
			}

			internal set
			{
				measResultListEutraV9e0 = value;
			}
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			var IeMeasResultList2EUTRA_v9e0264 = new IeMeasResultList2EUTRA_v9e0();
			IeMeasResultList2EUTRA_v9e0264.Decode(frame, cursor, context);
			measResultListEUTRA_v9e0 = IeMeasResultList2EUTRA_v9e0264;
		}
	}
		
	#endregion

	#region Classes related to information elements in RRCConnectionReconfiguration-v890-IEs
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionReconfiguration_v890_IEs
	{
		#region Members
		
		private 
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private
			IeRRCConnectionReconfiguration_v890_IEs.TaglateNonCriticalExtension optionalLateNonCriticalExtension;

		private
			IeRRCConnectionReconfiguration_v920_IEs optionalNonCriticalExtension;

		#endregion


		#region Properties

		public
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{				
				return bitmapOfOptionalFlags;
			}

			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}

		public
			IeRRCConnectionReconfiguration_v890_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get
			{
				return optionalLateNonCriticalExtension;
			}

			internal set
			{
				optionalLateNonCriticalExtension = value;
			}
		}

		public IeRRCConnectionReconfiguration_v920_IEs OptionalnonCriticalExtension
		{
			get
			{
				return optionalNonCriticalExtension;
			}

			internal set
			{
				optionalNonCriticalExtension = value;
			}
		}

		#endregion
        [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TaglateNonCriticalExtension
		{
			#region Members
		
			private
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;

			#endregion


			#region Properties

			public
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension
			{
				get
				{
					return lateNonCriticalExtensionValue;
				}

				internal set
				{
					lateNonCriticalExtensionValue = value;
				}
			}

			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				var IeAsn1PerDynamicOctetString7117 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
				IeAsn1PerDynamicOctetString7117.Decode(frame, cursor, context);
				lateNonCriticalExtension = IeAsn1PerDynamicOctetString7117;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			var IeAsn1OptionalBitmap6171 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			IeAsn1OptionalBitmap6171.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = IeAsn1OptionalBitmap6171;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var TaglateNonCriticalExtension1204 = new IeRRCConnectionReconfiguration_v890_IEs.TaglateNonCriticalExtension();
				TaglateNonCriticalExtension1204.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = TaglateNonCriticalExtension1204;
			}			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var IeRRCConnectionReconfiguration_v920_IEs8331 = new IeRRCConnectionReconfiguration_v920_IEs();
				IeRRCConnectionReconfiguration_v920_IEs8331.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = IeRRCConnectionReconfiguration_v920_IEs8331;
			}
		}
	}
		
	#endregion

	#region Classes related to information elements in CSFBParametersRequestCDMA2000-v8a0-IEs
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCSFBParametersRequestCDMA2000_v8a0_IEs
	{
		#region Members
		
		private 
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private
			IeCSFBParametersRequestCDMA2000_v8a0_IEs.TaglateNonCriticalExtension optionalLateNonCriticalExtension;

		private
			IeCSFBParametersRequestCDMA2000_v8a0_IEs.TagnonCriticalExtension optionalNonCriticalExtension;

		#endregion


		#region Properties

		public
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{				
				return bitmapOfOptionalFlags;
			}

			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}

		public
			IeCSFBParametersRequestCDMA2000_v8a0_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get
			{
				return optionalLateNonCriticalExtension;
			}

			internal set
			{
				optionalLateNonCriticalExtension = value;
			}
		}

		public
			IeCSFBParametersRequestCDMA2000_v8a0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
		{
			get
			{
				return optionalNonCriticalExtension;
			}

			internal set
			{
				optionalNonCriticalExtension = value;
			}
		}

		#endregion
        [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TaglateNonCriticalExtension
		{
			#region Members
		
			private
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;

			#endregion


			#region Properties

			public
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString lateNonCriticalExtension
			{
				get
				{
					return lateNonCriticalExtensionValue;
				}

				internal set
				{
					lateNonCriticalExtensionValue = value;
				}
			}

			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				var IeAsn1PerDynamicOctetString7117 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicOctetString();
				IeAsn1PerDynamicOctetString7117.Decode(frame, cursor, context);
				lateNonCriticalExtension = IeAsn1PerDynamicOctetString7117;
			}
		}
        [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtension
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			var IeAsn1OptionalBitmap6171 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			IeAsn1OptionalBitmap6171.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = IeAsn1OptionalBitmap6171;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var TaglateNonCriticalExtension2552 = new IeCSFBParametersRequestCDMA2000_v8a0_IEs.TaglateNonCriticalExtension();
				TaglateNonCriticalExtension2552.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = TaglateNonCriticalExtension2552;
			}			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var TagnonCriticalExtension1974 = new IeCSFBParametersRequestCDMA2000_v8a0_IEs.TagnonCriticalExtension();
				TagnonCriticalExtension1974.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = TagnonCriticalExtension1974;
			}
		}
	}
		
	#endregion
}
