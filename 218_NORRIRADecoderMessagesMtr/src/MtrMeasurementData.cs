namespace NORRIRA.Decoder.Messages.Mtr
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[DisplayName("Measurement Data")]
	[ParentMessage(2, typeof(MtrRecord))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.Mtr_MeasurementData)]
	public class MtrMeasurementData : MtrRecord
	{
		#region Protected Static Message Factory Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrMeasurementData));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MtrMeasurementData(identity, data);
		}

		protected MtrMeasurementData(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Public properties

		private System.Nullable<byte> channelType;
		
		public System.Nullable<byte> OptionalChannelType
		{
			get { return channelType; }
			internal set { channelType = value; }
		}

		private System.Nullable<byte> timeslotNumber;
		
		public System.Nullable<byte> OptionalTimeslotNumber
		{
			get { return timeslotNumber; }
			internal set { timeslotNumber = value; }
		}

		private ushort generationCounter;
		
		public ushort GenerationCounter
		{
			get { return generationCounter; }
			internal set { generationCounter = value; }
		}

		private byte measurementResultNumber;
		
		public byte MeasurementResultNumber
		{
			get { return measurementResultNumber; }
			internal set { measurementResultNumber = value; }
		}

		private byte emrValidUl;
		
		public byte EmrValidUl
		{
			get { return emrValidUl; }
			internal set { emrValidUl = value; }
		}

		private byte emrValidDl;
		
		public byte EmrValidDl
		{
			get { return emrValidDl; }
			internal set { emrValidDl = value; }
		}

		private IeInformationStatus informationStatus;
		
		public IeInformationStatus InformationStatus
		{
			get { return informationStatus; }
			internal set { informationStatus = value; }
		}


		private byte rxLevFullUl;
		
		public byte RxLevFullUl
		{
			get { return rxLevFullUl; }
			internal set { rxLevFullUl = value; }
		}

		private IeMtrDtxBit dtxDl;
		
		public IeMtrDtxBit DtxDl
		{
			get { return dtxDl; }
			internal set { dtxDl = value; }
		}

		private byte rxLevSubUl;
		
		public byte RxLevSubUl
		{
			get { return rxLevSubUl; }
			internal set { rxLevSubUl = value; }
		}

		private IeMeasurementDataContents contents;
		
		public IeMeasurementDataContents Contents
		{
			get { return contents; }
			internal set { contents = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPathloss
		{
			private byte pathLossRxLevFull;

			public byte PathLossRxLevFull
			{
				get { return pathLossRxLevFull; }
				internal set { pathLossRxLevFull = value; }
			}
			private byte pathLossRxLevSub;

			public byte PathLossRxLevSub
			{
				get { return pathLossRxLevSub; }
				internal set { pathLossRxLevSub = value; }
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PathLossRxLevFull = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				PathLossRxLevSub = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private MtrMeasurementData.TagPathloss pathloss;
		
		public MtrMeasurementData.TagPathloss OptionalPathloss
		{
			get { return pathloss; }
			internal set { pathloss = value; }
		}

		private IeMeasurementDataNumMeasuredCells numMeasuredCells;
		
		public IeMeasurementDataNumMeasuredCells NumMeasuredCells
		{
			get { return numMeasuredCells; }
			internal set { numMeasuredCells = value; }
		}

		private System.Nullable<byte> numRxBlocksDl;
		
		public System.Nullable<byte> OptionalNumRxBlocksDl
		{
			get { return numRxBlocksDl; }
			internal set { numRxBlocksDl = value; }
		}

		private System.Nullable<byte> ishoMode;
		
		public System.Nullable<byte> OptionalIshoMode
		{
			get { return ishoMode; }
			internal set { ishoMode = value; }
		}

		private IeCellPointerCollection cellPointerCollection;
		
		public IeCellPointerCollection CellPointerCollection
		{
			get { return cellPointerCollection; }
			internal set { cellPointerCollection = value; }
		}

		private byte statusBitmap;
		
		public byte StatusBitmap
		{
			get { return statusBitmap; }
			internal set { statusBitmap = value; }
		}

		private IeMtrSpeechQualityIndex sqiDl;
		
		public IeMtrSpeechQualityIndex OptionalSqiDl
		{
			get { return sqiDl; }
			internal set { sqiDl = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBepValues
		{
			private byte meanBepUl;

			public byte MeanBepUl
			{
				get { return meanBepUl; }
				internal set { meanBepUl = value; }
			}

			private byte cvBepUl;
			
			public byte CvBepUl
			{
				get { return cvBepUl; }
				internal set { cvBepUl = value; }
			}

			private byte meanBepDl;

			public byte MeanBepDl
			{
				get { return meanBepDl; }
				internal set { meanBepDl = value; }
			}

			private byte cvBepDl;

			public byte CvBepDl
			{
				get { return cvBepDl; }
				internal set { cvBepDl = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MeanBepUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				CvBepUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				MeanBepDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				CvBepDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}

		private MtrMeasurementData.TagBepValues bepValues;
		
		public MtrMeasurementData.TagBepValues OptionalBepValues
		{
			get { return bepValues; }
			internal set { bepValues = value; }
		}

		#endregion
		#region Protected Decode Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if (MtrFileRevision >= 130) {
				cursor.Move(3);
				OptionalChannelType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				OptionalTimeslotNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			} else {
				cursor.Move(8);
			}
			GenerationCounter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MeasurementResultNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EmrValidUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			EmrValidDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(1);
			{
				IeInformationStatus ie = new IeInformationStatus();
				ie.Decode(frame, cursor, context);
				InformationStatus = ie;
			}
			cursor.Move(2);
			RxLevFullUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			{
				IeMtrDtxBit ie = new IeMtrDtxBit();
				ie.Decode(frame, cursor, context);
				DtxDl = ie;
			}
			cursor.Move(1);
			RxLevSubUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			{
				IeMeasurementDataContents ie = new IeMeasurementDataContents();
				ie.Decode(frame, cursor, context, MtrFileRevision);
				Contents = ie;
			}
			if (MtrFileRevision >= 130) {
				MtrMeasurementData.TagPathloss ie = new MtrMeasurementData.TagPathloss();

				ie.Decode(frame, cursor, context);
				OptionalPathloss = ie;
			}
			{
				IeMeasurementDataNumMeasuredCells ie = new IeMeasurementDataNumMeasuredCells();

				ie.Decode(frame, cursor, context, MtrFileRevision);
				NumMeasuredCells = ie;
			}
			if (MtrFileRevision >= 200) {
				OptionalNumRxBlocksDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				cursor.Move(2);
				OptionalIshoMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
			{
				IeCellPointerCollection ie = new IeCellPointerCollection();

				ie.Decode(frame, cursor, context, MtrFileRevision, NumMeasuredCells.NumMeasuredCells);
				CellPointerCollection = ie;
			}
			StatusBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (MtrFileRevision > 190) {
				IeMtrSpeechQualityIndex ie = new IeMtrSpeechQualityIndex();

				ie.Decode(frame, cursor, context, Contents.SqIdf);
				OptionalSqiDl = ie;
			} else {
				cursor.Move(8);
			}
			if (MtrFileRevision > 190) {
				MtrMeasurementData.TagBepValues ie = new MtrMeasurementData.TagBepValues();

				ie.Decode(frame, cursor, context);
				OptionalBepValues = ie;
			} else {
				cursor.Move(16);
			}
		}
		#endregion
	}
}
