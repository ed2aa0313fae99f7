namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGNSS_GenericAssistDataElement
	{
		private byte ellipsisField;
		private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
		private IeGNSS_ID gnss_IDField;
		private IeSBAS_ID optionalsbas_IDField;
		private IeGNSS_TimeModelList optionalgnss_TimeModelsField;
		private IeGNSS_DifferentialCorrections optionalgnss_DifferentialCorrectionsField;
		private IeGNSS_NavigationModel optionalgnss_NavigationModelField;
		private IeGNSS_RealTimeIntegrity optionalgnss_RealTimeIntegrityField;
		private IeGNSS_DataBitAssistance optionalgnss_DataBitAssistanceField;
		private IeGNSS_AcquisitionAssistance optionalgnss_AcquisitionAssistanceField;
		private IeGNSS_Almanac optionalgnss_AlmanacField;
		private IeGNSS_UTC_Model optionalgnss_UTC_ModelField;
		private IeGNSS_AuxiliaryInformation optionalgnss_AuxiliaryInformationField;
		private IeGNSS_GenericAssistDataElement.TagExtension optionalExtensionField;

		public byte ellipsis
		{
			get
			{
				return this.ellipsisField;
			}
			internal set
			{
				this.ellipsisField = value;
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.bitmapOfOptionalFlagsField;
			}
			internal set
			{
				this.bitmapOfOptionalFlagsField = value;
			}
		}

		public IeGNSS_ID gnss_ID
		{
			get
			{
				return this.gnss_IDField;
			}
			internal set
			{
				this.gnss_IDField = value;
			}
		}

		public IeSBAS_ID Optionalsbas_ID
		{
			get
			{
				return this.optionalsbas_IDField;
			}
			internal set
			{
				this.optionalsbas_IDField = value;
			}
		}

		public IeGNSS_TimeModelList Optionalgnss_TimeModels
		{
			get
			{
				return this.optionalgnss_TimeModelsField;
			}
			internal set
			{
				this.optionalgnss_TimeModelsField = value;
			}
		}

		public IeGNSS_DifferentialCorrections Optionalgnss_DifferentialCorrections
		{
			get
			{
				return this.optionalgnss_DifferentialCorrectionsField;
			}
			internal set
			{
				this.optionalgnss_DifferentialCorrectionsField = value;
			}
		}

		public IeGNSS_NavigationModel Optionalgnss_NavigationModel
		{
			get
			{
				return this.optionalgnss_NavigationModelField;
			}
			internal set
			{
				this.optionalgnss_NavigationModelField = value;
			}
		}

		public IeGNSS_RealTimeIntegrity Optionalgnss_RealTimeIntegrity
		{
			get
			{
				return this.optionalgnss_RealTimeIntegrityField;
			}
			internal set
			{
				this.optionalgnss_RealTimeIntegrityField = value;
			}
		}

		public IeGNSS_DataBitAssistance Optionalgnss_DataBitAssistance
		{
			get
			{
				return this.optionalgnss_DataBitAssistanceField;
			}
			internal set
			{
				this.optionalgnss_DataBitAssistanceField = value;
			}
		}

		public IeGNSS_AcquisitionAssistance Optionalgnss_AcquisitionAssistance
		{
			get
			{
				return this.optionalgnss_AcquisitionAssistanceField;
			}
			internal set
			{
				this.optionalgnss_AcquisitionAssistanceField = value;
			}
		}

		public IeGNSS_Almanac Optionalgnss_Almanac
		{
			get
			{
				return this.optionalgnss_AlmanacField;
			}
			internal set
			{
				this.optionalgnss_AlmanacField = value;
			}
		}

		public IeGNSS_UTC_Model Optionalgnss_UTC_Model
		{
			get
			{
				return this.optionalgnss_UTC_ModelField;
			}
			internal set
			{
				this.optionalgnss_UTC_ModelField = value;
			}
		}

		public IeGNSS_AuxiliaryInformation Optionalgnss_AuxiliaryInformation
		{
			get
			{
				return this.optionalgnss_AuxiliaryInformationField;
			}
			internal set
			{
				this.optionalgnss_AuxiliaryInformationField = value;
			}
		}

		public IeGNSS_GenericAssistDataElement.TagExtension OptionalExtension
		{
			get
			{
				return this.optionalExtensionField;
			}
			internal set
			{
				this.optionalExtensionField = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 10);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;

			IeGNSS_ID ieGNSS_ID = new IeGNSS_ID();
			ieGNSS_ID.Decode(frame, cursor, context);
			this.gnss_ID = ieGNSS_ID;

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSBAS_ID ieSBAS_ID = new IeSBAS_ID();
				ieSBAS_ID.Decode(frame, cursor, context);
				this.Optionalsbas_ID = ieSBAS_ID;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeGNSS_TimeModelList ieGNSS_TimeModelList = new IeGNSS_TimeModelList();
				ieGNSS_TimeModelList.Decode(frame, cursor, context);
				this.Optionalgnss_TimeModels = ieGNSS_TimeModelList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeGNSS_DifferentialCorrections ieGNSS_DifferentialCorrections = new IeGNSS_DifferentialCorrections();
				ieGNSS_DifferentialCorrections.Decode(frame, cursor, context);
				this.Optionalgnss_DifferentialCorrections = ieGNSS_DifferentialCorrections;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeGNSS_NavigationModel ieGNSS_NavigationModel = new IeGNSS_NavigationModel();
				ieGNSS_NavigationModel.Decode(frame, cursor, context);
				this.Optionalgnss_NavigationModel = ieGNSS_NavigationModel;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeGNSS_RealTimeIntegrity ieGNSS_RealTimeIntegrity = new IeGNSS_RealTimeIntegrity();
				ieGNSS_RealTimeIntegrity.Decode(frame, cursor, context);
				this.Optionalgnss_RealTimeIntegrity = ieGNSS_RealTimeIntegrity;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeGNSS_DataBitAssistance ieGNSS_DataBitAssistance = new IeGNSS_DataBitAssistance();
				ieGNSS_DataBitAssistance.Decode(frame, cursor, context);
				this.Optionalgnss_DataBitAssistance = ieGNSS_DataBitAssistance;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeGNSS_AcquisitionAssistance ieGNSS_AcquisitionAssistance = new IeGNSS_AcquisitionAssistance();
				ieGNSS_AcquisitionAssistance.Decode(frame, cursor, context);
				this.Optionalgnss_AcquisitionAssistance = ieGNSS_AcquisitionAssistance;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeGNSS_Almanac ieGNSS_Almanac = new IeGNSS_Almanac();
				ieGNSS_Almanac.Decode(frame, cursor, context);
				this.Optionalgnss_Almanac = ieGNSS_Almanac;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeGNSS_UTC_Model ieGNSS_UTC_Model = new IeGNSS_UTC_Model();
				ieGNSS_UTC_Model.Decode(frame, cursor, context);
				this.Optionalgnss_UTC_Model = ieGNSS_UTC_Model;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeGNSS_AuxiliaryInformation value = new IeGNSS_AuxiliaryInformation();
				value.Decode(frame, cursor, context);
				this.Optionalgnss_AuxiliaryInformation = value;
			}
			if (this.ellipsis != 1)
			{
				return;
			}
			IeGNSS_GenericAssistDataElement.TagExtension value2 = new IeGNSS_GenericAssistDataElement.TagExtension();
			value2.Decode(frame, cursor, context);
			this.OptionalExtension = value2;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
			private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLengthField;
				}
				internal set
				{
					this.bitmapLengthField = value;
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtensionField;
				}
				internal set
				{
					this.bitmapOfOptionalFlagsExtensionField = value;
				}
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAdditionField;
				}
				internal set
				{
					this.unknownExtensionAdditionField = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;

				IeAsn1OptionalBitmap bitmapExtension = new IeAsn1OptionalBitmap();
				bitmapExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
				this.BitmapOfOptionalFlagsExtension = bitmapExtension;

				IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = unknownExtensionAddition;
			}
		}
	}
}
