using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[MessageAttribute(MessageIdentity.QualcommLteServingCellMeasurementsAndEvaluation)]
	[ParentMessage(45439, typeof(QualcommLteLogrecordMessage))]
    [System.ComponentModel.DisplayName("ML1 Serving Cell Measurements and Evaluation")]
	public class QualcommLteServingCellMeasurementsAndEvaluation : QualcommLteLogrecordMessage
	{
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteServingCellMeasurementsAndEvaluation));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommLteServingCellMeasurementsAndEvaluation(identity, data);
        }
		protected QualcommLteServingCellMeasurementsAndEvaluation(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return this.version;
			}
			internal set
			{
				this.version = value;
			}
		}

		public QualcommLteServingCellMeasurementsAndEvaluation.TagVersion1 OptionalVersion1
		{
			get
			{
				return this.optionalVersion1;
			}
			internal set
			{
				this.optionalVersion1 = value;
			}
		}

		public QualcommLteServingCellMeasurementsAndEvaluation.TagVersion3 OptionalVersion3
		{
			get
			{
				return this.optionalVersion3;
			}
			internal set
			{
				this.optionalVersion3 = value;
			}
		}

		public QualcommLteServingCellMeasurementsAndEvaluation.TagVersion4 OptionalVersion4
		{
			get
			{
				return this.optionalVersion4;
			}
			internal set
			{
				this.optionalVersion4 = value;
			}
		}

		public QualcommLteServingCellMeasurementsAndEvaluation.TagVersion5 OptionalVersion5
		{
			get
			{
				return this.optionalVersion5;
			}
			internal set
			{
				this.optionalVersion5 = value;
			}
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version < 1 || this.Version > 5)
            {
                context.AddRangeFaultWarning("Version", this.Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (this.Version == 1)
            {
                QualcommLteServingCellMeasurementsAndEvaluation.TagVersion1 value = new QualcommLteServingCellMeasurementsAndEvaluation.TagVersion1();
                value.Decode(frame, cursor, context);
                this.OptionalVersion1 = value;
            }
            if (this.Version == 3)
            {
                QualcommLteServingCellMeasurementsAndEvaluation.TagVersion3 value = new QualcommLteServingCellMeasurementsAndEvaluation.TagVersion3();
                value.Decode(frame, cursor, context);
                this.OptionalVersion3 = value;
            }
            if (this.Version == 4)
            {
                QualcommLteServingCellMeasurementsAndEvaluation.TagVersion4 value = new QualcommLteServingCellMeasurementsAndEvaluation.TagVersion4();
                value.Decode(frame, cursor, context);
                this.OptionalVersion4 = value;
            }
            if (this.Version == 5)
            {
                QualcommLteServingCellMeasurementsAndEvaluation.TagVersion5 value = new QualcommLteServingCellMeasurementsAndEvaluation.TagVersion5();
                value.Decode(frame, cursor, context);
                this.OptionalVersion5 = value;
            }
        }

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion1
		{
			public ushort Earfcn
			{
				get
				{
					return this.earfcn;
				}
				internal set
				{
					this.earfcn = value;
				}
			}

			public ushort PhysicalCellId
			{
				get
				{
					return this.physicalCellId;
				}
				internal set
				{
					this.physicalCellId = value;
				}
			}

			public byte ServingLayerPriority
			{
				get
				{
					return this.servingLayerPriority;
				}
				internal set
				{
					this.servingLayerPriority = value;
				}
			}

			public IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 Version1
			{
				get
				{
					return this.version1;
				}
				internal set
				{
					this.version1 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(24);
				this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				Cursor cursor2 = new ReverseCursor(16, true);
				array[0] = (byte)(num >> 8 & 255U);
				array[1] = (byte)(num & 255U);
				this.PhysicalCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
				this.ServingLayerPriority = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4);
				cursor2.Move(3);
				IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 value = new IeQualcommLteServingCellMeasurementsAndEvaluationVersion1();
				value.Decode(frame, cursor, context);
				this.Version1 = value;
			}

			private ushort earfcn;

			private ushort physicalCellId;

			private byte servingLayerPriority;

			private IeQualcommLteServingCellMeasurementsAndEvaluationVersion1 version1;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion3
		{
			public byte _3GppStandardsVersion
			{
				get
				{
					return this._3gppstandardsVersion;
				}
				internal set
				{
					this._3gppstandardsVersion = value;
				}
			}

			public ushort Earfcn
			{
				get
				{
					return this.earfcn;
				}
				internal set
				{
					this.earfcn = value;
				}
			}

			public ushort PhysicalCellId
			{
				get
				{
					return this.physicalCellId;
				}
				internal set
				{
					this.physicalCellId = value;
				}
			}

			public byte ServingLayerPriority
			{
				get
				{
					return this.servingLayerPriority;
				}
				internal set
				{
					this.servingLayerPriority = value;
				}
			}

			public IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 Version3
			{
				get
				{
					return this.version3;
				}
				internal set
				{
					this.version3 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.Move(16);
				this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				Cursor cursor2 = new ReverseCursor(16, true);
				array[0] = (byte)(num >> 8 & 255U);
				array[1] = (byte)(num & 255U);
				this.PhysicalCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
				this.ServingLayerPriority = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4);
				cursor2.Move(3);
				IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 value = new IeQualcommLteServingCellMeasurementsAndEvaluationVersion3();
				value.Decode(frame, cursor, context, this._3GppStandardsVersion);
				this.Version3 = value;
			}

			private byte _3gppstandardsVersion;

			private ushort earfcn;

			private ushort physicalCellId;

			private byte servingLayerPriority;

			private IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 version3;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion4
		{
			public byte _3GppStandardsVersion
			{
				get
				{
					return this._3gppstandardsVersion;
				}
				internal set
				{
					this._3gppstandardsVersion = value;
				}
			}

			public ushort Earfcn
			{
				get
				{
					return this.earfcn;
				}
				internal set
				{
					this.earfcn = value;
				}
			}

			public ushort PhysicalCellId
			{
				get
				{
					return this.physicalCellId;
				}
				internal set
				{
					this.physicalCellId = value;
				}
			}

			public byte ServingLayerPriority
			{
				get
				{
					return this.servingLayerPriority;
				}
				internal set
				{
					this.servingLayerPriority = value;
				}
			}

			public IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 Version4
			{
				get
				{
					return this.version4;
				}
				internal set
				{
					this.version4 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.Move(16);
				this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				Cursor cursor2 = new ReverseCursor(16, true);
				array[0] = (byte)(num >> 8 & 255U);
				array[1] = (byte)(num & 255U);
				this.PhysicalCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
				this.ServingLayerPriority = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4);
				cursor2.Move(3);
				IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 value = new IeQualcommLteServingCellMeasurementsAndEvaluationVersion3();
				value.Decode(frame, cursor, context, this._3GppStandardsVersion);
				this.Version4 = value;
			}

			private byte _3gppstandardsVersion;

			private ushort earfcn;

			private ushort physicalCellId;

			private byte servingLayerPriority;

			private IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 version4;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagVersion5
		{
			public byte _3GppStandardsVersion
			{
				get
				{
					return this._3gppstandardsVersion;
				}
				internal set
				{
					this._3gppstandardsVersion = value;
				}
			}

			public uint Earfcn
			{
				get
				{
					return this.earfcn;
				}
				internal set
				{
					this.earfcn = value;
				}
			}

			public ushort PhysicalCellId
			{
				get
				{
					return this.physicalCellId;
				}
				internal set
				{
					this.physicalCellId = value;
				}
			}

			public byte ServingLayerPriority
			{
				get
				{
					return this.servingLayerPriority;
				}
				internal set
				{
					this.servingLayerPriority = value;
				}
			}

			public IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 Version5
			{
				get
				{
					return this.version5;
				}
				internal set
				{
					this.version5 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._3GppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				cursor.Move(16);
				this.Earfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] array = new byte[4];
				Cursor cursor2 = new ReverseCursor(32, true);
				array[0] = (byte)(num >> 24 & 255U);
				array[1] = (byte)(num >> 16 & 255U);
				array[2] = (byte)(num >> 8 & 255U);
				array[3] = (byte)(num & 255U);
				this.PhysicalCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
				this.ServingLayerPriority = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4);
				cursor2.Move(19);
				IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 value = new IeQualcommLteServingCellMeasurementsAndEvaluationVersion3();
				value.Decode(frame, cursor, context, this._3GppStandardsVersion);
				this.Version5 = value;
			}

			private byte _3gppstandardsVersion;

			private uint earfcn;

			private ushort physicalCellId;

			private byte servingLayerPriority;

			private IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 version5;
		}

		private byte version;

		private QualcommLteServingCellMeasurementsAndEvaluation.TagVersion1 optionalVersion1;

		private QualcommLteServingCellMeasurementsAndEvaluation.TagVersion3 optionalVersion3;

		private QualcommLteServingCellMeasurementsAndEvaluation.TagVersion4 optionalVersion4;

		private QualcommLteServingCellMeasurementsAndEvaluation.TagVersion5 optionalVersion5;
	}
}
