using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// Description of DrtLteMeasurementDataV3: DRT LTE Measurement Data version 3
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.SerializableAttribute()]
	[DisplayName("DRT LTE Measurement Data v3")]
	[ParentMessageAttribute(534, typeof(DrtMessage))]
	[MessageAttribute(MessageIdentity.DrtLteMeasurementDataVersion3)]
	[MessagePathAttribute("Mode Reports;DRT;LTE")]
	public class DrtLteMeasurementDataVersion3 : DrtMessage
	{
		/// <summary>
		/// Identifies the message and creates it from the frame.
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtLteMeasurementDataVersion3));
		}

		/// <summary>
		/// Creates the message for the given identity and frame.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new DrtLteMeasurementDataVersion3(identity, data);
		}

		/// <summary>
		/// This constructor is used as NORRIRA Investigation way to create a message
		/// </summary>
		protected DrtLteMeasurementDataVersion3(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		/// <summary>
		/// Configuration Identifier
		/// </summary>
		public ushort ConfigurationId {
			get {
				return this.m_configurationId;
			}
			internal set {
				this.m_configurationId = value;
			}
		}
		
		private ushort m_configurationId;
		
		/// <summary>
		/// Number of headers in this .drt file record.
		/// </summary>
		public byte NumberOfMeasurementRecord {
			get {
				return this.m_numberOfMeasurementRecord;
			}
			internal set {
				this.m_numberOfMeasurementRecord = value;
			}
		}
		
		private byte m_numberOfMeasurementRecord;
		
		/// <summary>
		/// LTE measurement records
		/// </summary>
		public ReadOnlyCollection<MeasurementRecordsElement> MeasurementRecords {
			get {
				if ((this.m_measurementRecords == null)) {
					this.m_measurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(new List<MeasurementRecordsElement>());
				}
				return this.m_measurementRecords;
			}
			internal set {
				this.m_measurementRecords = value;
			}
		}
		
		private ReadOnlyCollection<MeasurementRecordsElement> m_measurementRecords;
		
		/// <summary>
		/// Description of DecodeMessage.
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.ConfigurationId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NumberOfMeasurementRecord = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((this.NumberOfMeasurementRecord > 20U))
			{
				context.AddRangeFaultWarning("_root_.NumberOfMeasurementRecord", this.NumberOfMeasurementRecord, "_root_.MeasurementRecords.NumberOfCellMeasurements", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			int tempSize = System.Convert.ToInt32(((this.NumberOfMeasurementRecord > 20U) ? 20U : this.NumberOfMeasurementRecord));
			System.Collections.Generic.List<MeasurementRecordsElement> tempAggregate = new System.Collections.Generic.List<MeasurementRecordsElement>(tempSize);
			for (int i = 0; (i < 20); i = (i + 1))
			{
				if ((i >= this.NumberOfMeasurementRecord))
				{
					break;
				}
				MeasurementRecordsElement tempMeasurementRecordsElement = new MeasurementRecordsElement();
				tempMeasurementRecordsElement.Decode(frame, cursor, context);
				tempAggregate.Add(tempMeasurementRecordsElement);
			}
			this.MeasurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(tempAggregate);
		}
		
		/// <summary>
		/// Measurement records for LTE
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[System.SerializableAttribute()]
		public class MeasurementRecordsElement
		{
			/// <summary>
			/// Description of Decode.
			/// </summary>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.Timestamp = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				this.Channel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				IeFloat32Bits tempChannelRssi = new IeFloat32Bits();
				tempChannelRssi.Decode(frame, cursor, context);
				this.ChannelRssi = tempChannelRssi;
				int temprssiBandwidth = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
				this.RssiBandwidth = ((Bandwidth)(temprssiBandwidth));
				int tempcyclicPrefix = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
				this.CyclicPrefixDetected = ((CyclicPrefix)(tempcyclicPrefix));
				int tempduplexing = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
				this.DuplexingDetected = ((Duplexing)(tempduplexing));
				uint tempEnableBits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
				byte[] tempB1 = new byte[1];
				NORRIRA.DataModel.Cursor tempBitCursor = new NORRIRA.DataModel.ReverseCursor(8, true);
				tempB1[0] = System.Convert.ToByte((tempEnableBits & 255U));
				int tempbTddSubframe = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB1, tempBitCursor, 1));
				this.EnableTddSubframe = ((NoYesBit)(tempbTddSubframe));
				int tempbGpsPosition = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB1, tempBitCursor, 1));
				this.EnableGpsPosition = ((NoYesBit)(tempbGpsPosition));
				tempBitCursor.Move(6);
				if ((this.EnableTddSubframe == NoYesBit.Yes))
				{
					MeasurementRecordsElement.TagTddSubframe tempOptTdd = new MeasurementRecordsElement.TagTddSubframe();
					tempOptTdd.Decode(frame, cursor, context);
					this.OptionalTddSubframe = tempOptTdd;
				}
				if ((this.EnableGpsPosition == NoYesBit.Yes))
				{
					MeasurementRecordsElement.TagGpsPosition tempOptGps = new MeasurementRecordsElement.TagGpsPosition();
					tempOptGps.Decode(frame, cursor, context);
					this.OptionalGpsPosition = tempOptGps;
				}
				this.NumberOfCellMeasurements = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((this.NumberOfCellMeasurements > 20U))
				{
					context.AddRangeFaultWarning("_root_.MeasurementRecords.NumberOfCellMeasurements", this.NumberOfCellMeasurements, "_root_.MeasurementRecords.NumberOfCellMeasurements", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
				}
				int tempSize = System.Convert.ToInt32(((this.NumberOfCellMeasurements > 20U) ? 20U : this.NumberOfCellMeasurements));
				System.Collections.Generic.List<MeasurementRecordsElement.CellMeasurementsElement> tempAggregate = new System.Collections.Generic.List<MeasurementRecordsElement.CellMeasurementsElement>(tempSize);
				for (int i = 0; (i < 20); i = (i + 1))
				{
					if ((i >= this.NumberOfCellMeasurements))
					{
						break;
					}
					MeasurementRecordsElement.CellMeasurementsElement tempCellMeasurementsElement = new MeasurementRecordsElement.CellMeasurementsElement();
					tempCellMeasurementsElement.Decode(frame, cursor, context);
					tempAggregate.Add(tempCellMeasurementsElement);
				}
				this.CellMeasurements = new ReadOnlyCollection<MeasurementRecordsElement.CellMeasurementsElement>(tempAggregate);
			}
			
			/// <summary>
			/// Serializable, generic constructor.
			/// </summary>
			public MeasurementRecordsElement()
			{
			}
			
			/// <summary>
			/// Timestamp of the measurement
			/// </summary>
			public ulong Timestamp {
				get {
					return this.m_timestamp;
				}
				internal set {
					this.m_timestamp = value;
				}
			}
			
			private ulong m_timestamp;
			
			/// <summary>
			/// LTE serving cell channel number.
			/// </summary>
			public ushort Channel {
				get {
					return this.m_channel;
				}
				internal set {
					this.m_channel = value;
				}
			}
			
			private ushort m_channel;
			
			/// <summary>
			/// LTE serving cell channel RSSI.
			/// </summary>
			public IeFloat32Bits ChannelRssi {
				get {
					return this.m_channelRssi;
				}
				internal set {
					this.m_channelRssi = value;
				}
			}
			
			private IeFloat32Bits m_channelRssi;
			
			/// <summary>
			/// Bandwidth used to carry the RSSI measurement. This value should match the serving cell bandwidth if the serving carrier is decoded. Otherwise, the bandwidth is configured..
			/// </summary>
			public Bandwidth RssiBandwidth {
				get {
					return this.m_rssiBandwidth;
				}
				internal set {
					this.m_rssiBandwidth = value;
				}
			}
			
			private Bandwidth m_rssiBandwidth;
			
			/// <summary>
			/// Cyclic prefix detected
			/// </summary>
			public CyclicPrefix CyclicPrefixDetected {
				get {
					return this.m_cyclicPrefixDetected;
				}
				internal set {
					this.m_cyclicPrefixDetected = value;
				}
			}
			
			private CyclicPrefix m_cyclicPrefixDetected;
			
			/// <summary>
			/// Duplex type detected
			/// </summary>
			public Duplexing DuplexingDetected {
				get {
					return this.m_duplexingDetected;
				}
				internal set {
					this.m_duplexingDetected = value;
				}
			}
			
			private Duplexing m_duplexingDetected;
			
			/// <summary>
			/// Boolean to indicate if Tdd subframe configuration is included
			/// </summary>
			public NoYesBit EnableTddSubframe {
				get {
					return this.m_enableTddSubframe;
				}
				internal set {
					this.m_enableTddSubframe = value;
				}
			}
			
			private NoYesBit m_enableTddSubframe;
			
			/// <summary>
			/// Boolean to indicate if GPS position is included
			/// </summary>
			public NoYesBit EnableGpsPosition {
				get {
					return this.m_enableGpsPosition;
				}
				internal set {
					this.m_enableGpsPosition = value;
				}
			}
			
			private NoYesBit m_enableGpsPosition;
			
			/// <summary>
			/// Optional Tdd subframe configuration
			/// </summary>
			public MeasurementRecordsElement.TagTddSubframe OptionalTddSubframe {
				get {
					return this.m_optionalTddSubframe;
				}
				internal set {
					this.m_optionalTddSubframe = value;
				}
			}
			
			private MeasurementRecordsElement.TagTddSubframe m_optionalTddSubframe;
			
			/// <summary>
			/// Description of MeasurementRecordsElementTagTddSubframe.
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[System.SerializableAttribute()]
			public class TagTddSubframe
			{
				/// <summary>
				/// Description of Decode.
				/// </summary>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					this.TddSubframeConfiguration = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				}
				
				/// <summary>
				/// Serializable, generic constructor.
				/// </summary>
				public TagTddSubframe()
				{
				}
				
				/// <summary>
				/// Enum indicating Tdd subframe configuration detected: type 1 or type 2
				/// </summary>
				public int TddSubframeConfiguration {
					get {
						return this.m_tddSubframeConfiguration;
					}
					internal set {
						this.m_tddSubframeConfiguration = value;
					}
				}
				
				private int m_tddSubframeConfiguration;
			}
			
			/// <summary>
			/// Optional GPS position information
			/// </summary>
			public MeasurementRecordsElement.TagGpsPosition OptionalGpsPosition {
				get {
					return this.m_optionalGpsPosition;
				}
				internal set {
					this.m_optionalGpsPosition = value;
				}
			}
			
			private MeasurementRecordsElement.TagGpsPosition m_optionalGpsPosition;
			
			/// <summary>
			/// Description of MeasurementRecordsElementTagGpsPosition.
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[System.SerializableAttribute()]
			public class TagGpsPosition
			{
				/// <summary>
				/// Description of Decode.
				/// </summary>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeGpsPosition tempposition = new IeGpsPosition();
					tempposition.Decode(frame, cursor, context);
					this.position = tempposition;
				}
				
				/// <summary>
				/// Serializable, generic constructor.
				/// </summary>
				public TagGpsPosition()
				{
				}
				
				/// <summary>
				/// Description of IeGpsPosition: GPS position information
				/// </summary>
				public IeGpsPosition position {
					get {
						return this.m_position;
					}
					internal set {
						this.m_position = value;
					}
				}
				
				private IeGpsPosition m_position;
			}
			
			/// <summary>
			/// Number of cell measurements
			/// </summary>
			public byte NumberOfCellMeasurements {
				get {
					return this.m_numberOfCellMeasurements;
				}
				internal set {
					this.m_numberOfCellMeasurements = value;
				}
			}
			
			private byte m_numberOfCellMeasurements;
			
			/// <summary>
			/// Cell measurements elements
			/// </summary>
			public ReadOnlyCollection<CellMeasurementsElement> CellMeasurements {
				get {
					if ((this.m_cellMeasurements == null))
					{
						this.m_cellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(new List<CellMeasurementsElement>());
					}
					return this.m_cellMeasurements;
				}
				internal set {
					this.m_cellMeasurements = value;
				}
			}
			
			private ReadOnlyCollection<CellMeasurementsElement> m_cellMeasurements;
			
			/// <summary>
			/// Cell measurements per cell
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[System.SerializableAttribute()]
			public class CellMeasurementsElement
			{
				/// <summary>
				/// Description of Decode.
				/// </summary>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint tempEnableBits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] tempB2 = new byte[2];
					NORRIRA.DataModel.Cursor<byte> tempCursorCursor;
					tempB2[0] = System.Convert.ToByte(((tempEnableBits >> 8) & 255U));
					tempB2[1] = System.Convert.ToByte((tempEnableBits & 255U));
					tempCursorCursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
					int tempbRs = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableRs = ((NoYesBit)(tempbRs));
					int tempbSch = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableSch = ((NoYesBit)(tempbSch));
					int tempbDelaySpread = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableDelaySpread = ((NoYesBit)(tempbDelaySpread));
					int tempbCfo = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableCfo = ((NoYesBit)(tempbCfo));
					int tempbBchRp = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableBchRp = ((NoYesBit)(tempbBchRp));
					int tempbTimeOffset = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableTimeOffset = ((NoYesBit)(tempbTimeOffset));
					int tempbMimoRs = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableMimoRs = ((NoYesBit)(tempbMimoRs));
					int tempbMimoH = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableMimoH = ((NoYesBit)(tempbMimoH));
					int tempbMimoWidebandCq = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableMimoWidebandCq = ((NoYesBit)(tempbMimoWidebandCq));
					int tempbMimoSubbandCq = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableMimoSubbandCq = ((NoYesBit)(tempbMimoSubbandCq));
					int tempbMimoThroughputEst = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempB2, tempCursorCursor, 1));
					this.EnableMimoThroughputEst = ((NoYesBit)(tempbMimoThroughputEst));
					tempCursorCursor.Move(5);
					int tempbandwidth = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
					this.Bandwidth = ((Bandwidth)(tempbandwidth));
					int tempnumTxPort = System.Convert.ToInt32(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
					this.NumTxPortsDetected = ((TxPorts)(tempnumTxPort));
					IeCellIndex tempCellIndexIeCellIndex = new IeCellIndex();
					tempCellIndexIeCellIndex.Decode(frame, cursor, context);
					this.CellIndex = tempCellIndexIeCellIndex;
					if ((this.EnableTimeOffset == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagTimeOffset tempOptTime = new MeasurementRecordsElement.CellMeasurementsElement.TagTimeOffset();
						tempOptTime.Decode(frame, cursor, context);
						this.OptionalTimeOffset = tempOptTime;
					}
					if ((this.EnableMimoWidebandCq == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagWidebandCq tempOptWide = new MeasurementRecordsElement.CellMeasurementsElement.TagWidebandCq();
						tempOptWide.Decode(frame, cursor, context);
						this.OptionalWidebandCq = tempOptWide;
					}
					if ((this.EnableSch == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagSch tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagSch();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalSch = tempOpt;
					}
					if ((this.EnableMimoThroughputEst == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagThroughputEst tempEnableMimoThroughputEstInstance = new MeasurementRecordsElement.CellMeasurementsElement.TagThroughputEst();
						tempEnableMimoThroughputEstInstance.Decode(frame, cursor, context);
						this.OptionalThroughputEst = tempEnableMimoThroughputEstInstance;
					}
					if ((this.EnableBchRp == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagBchRp tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagBchRp();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalBchRp = tempOpt;
					}
					if ((this.EnableCfo == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagCfo tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagCfo();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalCfo = tempOpt;
					}
					if ((this.EnableDelaySpread == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagDelaySpread tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagDelaySpread();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalDelaySpread = tempOpt;
					}
					if ((this.EnableMimoRs == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagMimoRs tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagMimoRs();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalMimoRs = tempOpt;
					}
					if ((this.EnableMimoH == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagMimoH tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagMimoH();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalMimoH = tempOpt;
					}
					if ((this.EnableMimoSubbandCq == NoYesBit.Yes))
					{
						MeasurementRecordsElement.CellMeasurementsElement.TagMimoSubbandCq tempOpt = new MeasurementRecordsElement.CellMeasurementsElement.TagMimoSubbandCq();
						tempOpt.Decode(frame, cursor, context);
						this.OptionalMimoSubbandCq = tempOpt;
					}
				}
				
				/// <summary>
				/// Serializable, generic constructor.
				/// </summary>
				public CellMeasurementsElement()
				{
				}
				
				/// <summary>
				/// Enum to indicate if reference signal is enabled/configured or not
				/// </summary>
				public NoYesBit EnableRs {
					get {
						return this.m_enableRs;
					}
					internal set {
						this.m_enableRs = value;
					}
				}
				
				private NoYesBit m_enableRs;
				
				/// <summary>
				/// Enum to indicate if Sch is enabled/configured or not
				/// </summary>
				public NoYesBit EnableSch {
					get {
						return this.m_enableSch;
					}
					internal set {
						this.m_enableSch = value;
					}
				}
				
				private NoYesBit m_enableSch;
				
				/// <summary>
				/// Enum to indicate if Delay Spread is enabled/configured or not
				/// </summary>
				public NoYesBit EnableDelaySpread {
					get {
						return this.m_enableDelaySpread;
					}
					internal set {
						this.m_enableDelaySpread = value;
					}
				}
				
				private NoYesBit m_enableDelaySpread;
				
				/// <summary>
				/// Enum to indicate if CFO is enabled/configured or not
				/// </summary>
				public NoYesBit EnableCfo {
					get {
						return this.m_enableCfo;
					}
					internal set {
						this.m_enableCfo = value;
					}
				}
				
				private NoYesBit m_enableCfo;
				
				/// <summary>
				/// Enum to indicate if BchRp is enabled/configured or not
				/// </summary>
				public NoYesBit EnableBchRp {
					get {
						return this.m_enableBchRp;
					}
					internal set {
						this.m_enableBchRp = value;
					}
				}
				
				private NoYesBit m_enableBchRp;
				
				/// <summary>
				/// Enum to indicate if Time Offset is enabled/configured or not
				/// </summary>
				public NoYesBit EnableTimeOffset {
					get {
						return this.m_enableTimeOffset;
					}
					internal set {
						this.m_enableTimeOffset = value;
					}
				}
				
				private NoYesBit m_enableTimeOffset;
				
				/// <summary>
				/// Enum to indicate if MIMO reference signal is enabled/configured or not
				/// </summary>
				public NoYesBit EnableMimoRs {
					get {
						return this.m_enableMimoRs;
					}
					internal set {
						this.m_enableMimoRs = value;
					}
				}
				
				private NoYesBit m_enableMimoRs;
				
				/// <summary>
				/// Enum to indicate if MIMO proprietary H matrix is enabled/configured or not
				/// </summary>
				public NoYesBit EnableMimoH {
					get {
						return this.m_enableMimoH;
					}
					internal set {
						this.m_enableMimoH = value;
					}
				}
				
				private NoYesBit m_enableMimoH;
				
				/// <summary>
				/// Enum to indicate if MIMO wideband CQI is enabled/configured or not
				/// </summary>
				public NoYesBit EnableMimoWidebandCq {
					get {
						return this.m_enableMimoWidebandCq;
					}
					internal set {
						this.m_enableMimoWidebandCq = value;
					}
				}
				
				private NoYesBit m_enableMimoWidebandCq;
				
				/// <summary>
				/// Enum to indicate if MIMO subband CQI is enabled/configured or not
				/// </summary>
				public NoYesBit EnableMimoSubbandCq {
					get {
						return this.m_enableMimoSubbandCq;
					}
					internal set {
						this.m_enableMimoSubbandCq = value;
					}
				}
				
				private NoYesBit m_enableMimoSubbandCq;
				
				/// <summary>
				/// Enum to indicate if MIMO throughput estimate is enabled/configured or not
				/// </summary>
				public NoYesBit EnableMimoThroughputEst {
					get {
						return this.m_enableMimoThroughputEst;
					}
					internal set {
						this.m_enableMimoThroughputEst = value;
					}
				}
				
				private NoYesBit m_enableMimoThroughputEst;

				/// <summary>
				/// Bandwidth detected in Hertz.
				/// </summary>
				public Bandwidth Bandwidth {
					get {
						return this.m_bandwidth;
					}
					internal set {
						this.m_bandwidth = value;
					}
				}
				
				private Bandwidth m_bandwidth;
				
				/// <summary>
				/// Number of Tx ports detected.
				/// </summary>
				public TxPorts NumTxPortsDetected {
					get {
						return this.m_numTxPortsDetected;
					}
					internal set {
						this.m_numTxPortsDetected = value;
					}
				}
				
				private TxPorts m_numTxPortsDetected;
				
				/// <summary>
				/// Physical cell ID
				/// </summary>
				public IeCellIndex CellIndex {
					get {
						return this.m_cellIndex;
					}
					internal set {
						this.m_cellIndex = value;
					}
				}
				
				private IeCellIndex m_cellIndex;
				
				/// <summary>
				/// Optional Time Offset measurement, only if measurements were configured to include it
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagTimeOffset OptionalTimeOffset {
					get {
						return this.m_optionalTimeOffset;
					}
					internal set {
						this.m_optionalTimeOffset = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagTimeOffset m_optionalTimeOffset;
				
				/// <summary>
				/// Optional Wideband CQI, only if the wideband CQI flag is 1, otherwise this field is omitted
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagWidebandCq OptionalWidebandCq {
					get {
						return this.m_optionalWidebandCq;
					}
					internal set {
						this.m_optionalWidebandCq = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagWidebandCq m_optionalWidebandCq;
				
				/// <summary>
				/// Optional public SCH measurement data, only if the SCH flag is 1, otherwise this field is omitted.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagSch OptionalSch {
					get {
						return this.m_optionalSch;
					}
					internal set {
						this.m_optionalSch = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagSch m_optionalSch;
				
				/// <summary>
				/// Optional MIMO throughput estimate, only if the throughput estimate flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagThroughputEst OptionalThroughputEst {
					get {
						return this.m_optionalThroughputEst;
					}
					internal set {
						this.m_optionalThroughputEst = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagThroughputEst m_optionalThroughputEst;
				
				/// <summary>
				/// Optional BchRp measurement, only if the BchRp flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagBchRp OptionalBchRp {
					get {
						return this.m_optionalBchRp;
					}
					internal set {
						this.m_optionalBchRp = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagBchRp m_optionalBchRp;
				
				/// <summary>
				/// Optional CFO measurement, only if the CFO flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagCfo OptionalCfo {
					get {
						return this.m_optionalCfo;
					}
					internal set {
						this.m_optionalCfo = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagCfo m_optionalCfo;
				
				/// <summary>
				/// Optional Delay Spread measurement, only if the Delay Spread flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagDelaySpread OptionalDelaySpread {
					get {
						return this.m_optionalDelaySpread;
					}
					internal set {
						this.m_optionalDelaySpread = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagDelaySpread m_optionalDelaySpread;
				
				/// <summary>
				/// Optional MIMO reference signal measurements, only if the MIMO RS flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagMimoRs OptionalMimoRs {
					get {
						return this.m_optionalMimoRs;
					}
					internal set {
						this.m_optionalMimoRs = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagMimoRs m_optionalMimoRs;
				
				/// <summary>
				/// Optional MIMO proprietary H matrix, only if the MIMO H flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagMimoH OptionalMimoH {
					get {
						return this.m_optionalMimoH;
					}
					internal set {
						this.m_optionalMimoH = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagMimoH m_optionalMimoH;
				
				/// <summary>
				/// Optional MIMO subband CQI, only if the subband CQI flag is 1.
				/// </summary>
				public MeasurementRecordsElement.CellMeasurementsElement.TagMimoSubbandCq OptionalMimoSubbandCq {
					get {
						return this.m_optionalMimoSubbandCq;
					}
					internal set {
						this.m_optionalMimoSubbandCq = value;
					}
				}
				
				private MeasurementRecordsElement.CellMeasurementsElement.TagMimoSubbandCq m_optionalMimoSubbandCq;
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagTimeOffset.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagTimeOffset
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeFloat32Bits temp_TimeOffset = new IeFloat32Bits();
						temp_TimeOffset.Decode(frame, cursor, context);
						this.TimeOffset = temp_TimeOffset;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagTimeOffset()
					{
					}
					
					/// <summary>
					/// IeFloat32Bits, Time Offset measurement in micro seconds
					/// </summary>
					public IeFloat32Bits TimeOffset {
						get {
							return this.m_timeOffset;
						}
						internal set {
							this.m_timeOffset = value;
						}
					}
					
					private IeFloat32Bits m_timeOffset;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagWidebandCq.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagWidebandCq
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeChannelQuality temp_WideBandChannelQuality = new IeChannelQuality();
						temp_WideBandChannelQuality.Decode(frame, cursor, context);
						this.WideBandChannelQuality = temp_WideBandChannelQuality;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagWidebandCq()
					{
					}
					
					/// <summary>
					/// IeChannelQuality, wideband CQI
					/// </summary>
					public IeChannelQuality WideBandChannelQuality {
						get {
							return this.m_wideBandChannelQuality;
						}
						internal set {
							this.m_wideBandChannelQuality = value;
						}
					}
					
					private IeChannelQuality m_wideBandChannelQuality;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagSch.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagSch
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeSchMeasurementData temp_schMeasurementData = new IeSchMeasurementData();
						temp_schMeasurementData.Decode(frame, cursor, context);
						this.schMeasurementData = temp_schMeasurementData;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagSch()
					{
					}
					
					/// <summary>
					/// IeSchMeasurementData. SCH measurements
					/// </summary>
					public IeSchMeasurementData schMeasurementData {
						get {
							return this.m_schMeasurementData;
						}
						internal set {
							this.m_schMeasurementData = value;
						}
					}
					
					private IeSchMeasurementData m_schMeasurementData;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagThroughputEst.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagThroughputEst
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeThroughput temp_ThroughputEstimate = new IeThroughput();
						temp_ThroughputEstimate.Decode(frame, cursor, context);
						this.ThroughputEstimate = temp_ThroughputEstimate;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagThroughputEst()
					{
					}
					
					/// <summary>
					/// IeThroughput. this MimoThroughputEst is only included if EnableMimoThroughputEst is 1.
					/// </summary>
					public IeThroughput ThroughputEstimate {
						get {
							return this.m_throughputEstimate;
						}
						internal set {
							this.m_throughputEstimate = value;
						}
					}
					
					private IeThroughput m_throughputEstimate;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagBchRp.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagBchRp
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeFloat32Bits temp_BchRp = new IeFloat32Bits();
						temp_BchRp.Decode(frame, cursor, context);
						this.BchRp = temp_BchRp;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagBchRp()
					{
					}
					
					/// <summary>
					/// IeFloat32Bits, BchRp measurement, only included if corresponding optional BchRp flag is 1.
					/// </summary>
					public IeFloat32Bits BchRp {
						get {
							return this.m_bchRp;
						}
						internal set {
							this.m_bchRp = value;
						}
					}
					
					private IeFloat32Bits m_bchRp;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagCfo.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagCfo
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeFloat32Bits temp_Cfo = new IeFloat32Bits();
						temp_Cfo.Decode(frame, cursor, context);
						this.Cfo = temp_Cfo;
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagCfo()
					{
					}
					
					/// <summary>
					/// IeFloat32Bits, CFO measurement, only included if corresponding optional Cfo flag is 1.
					/// </summary>
					public IeFloat32Bits Cfo {
						get {
							return this.m_cfo;
						}
						internal set {
							this.m_cfo = value;
						}
					}
					
					private IeFloat32Bits m_cfo;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagDelaySpread.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagDelaySpread
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						IeFloat32Bits temp_DelaySpread = new IeFloat32Bits();
						temp_DelaySpread.Decode(frame, cursor, context);
						this.DelaySpread = temp_DelaySpread;
					}
					
					/// <summary>
					/// IeFloat32Bits, DelaySpread measurement, only included if corresponding optional DelaySpread flag is 1.
					/// </summary>
					public IeFloat32Bits DelaySpread {
						get {
							return this.m_delaySpread;
						}
						internal set {
							this.m_delaySpread = value;
						}
					}
					
					private IeFloat32Bits m_delaySpread;
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagMimoRs.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagMimoRs
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						this.NumberOfRsRx = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if ((this.NumberOfRsRx > 4U))
						{
							context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.NumberOfRsRx", this.NumberOfRsRx, "_root_.MeasurementRecords.CellMeasurements.NumberOfRsRx", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						int tempSize = System.Convert.ToInt32(((this.NumberOfRsRx > 4U) ? 4U : this.NumberOfRsRx));
						System.Collections.Generic.List<TagMimoRs.RsMeasurementMatrixElement> tempAggregate = new System.Collections.Generic.List<TagMimoRs.RsMeasurementMatrixElement>(tempSize);
						for (int i = 0; (i < 4); i = (i + 1))
						{
							if ((i >= this.NumberOfRsRx))
							{
								break;
							}
							TagMimoRs.RsMeasurementMatrixElement tempRsMeasurementMatrixElement = new TagMimoRs.RsMeasurementMatrixElement();
							tempRsMeasurementMatrixElement.Decode(frame, cursor, context);
							tempAggregate.Add(tempRsMeasurementMatrixElement);
						}
						this.RsMeasurementMatrix = new ReadOnlyCollection<TagMimoRs.RsMeasurementMatrixElement>(tempAggregate);
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagMimoRs()
					{
					}
					
					/// <summary>
					/// Number of Rx antennas, 0 - for downlink
					/// </summary>
					public byte NumberOfRsRx {
						get {
							return this.m_numberOfRsRx;
						}
						internal set {
							this.m_numberOfRsRx = value;
						}
					}
					
					private byte m_numberOfRsRx;
					
					/// <summary>
					/// Matrix of element of reference signals among the Tx/Rx Antennas
					/// </summary>
					public ReadOnlyCollection<RsMeasurementMatrixElement> RsMeasurementMatrix {
						get {
							if ((this.m_rsMeasurementMatrix == null))
							{
								this.m_rsMeasurementMatrix = new ReadOnlyCollection<RsMeasurementMatrixElement>(new List<RsMeasurementMatrixElement>());
							}
							return this.m_rsMeasurementMatrix;
						}
						internal set {
							this.m_rsMeasurementMatrix = value;
						}
					}
					
					private ReadOnlyCollection<RsMeasurementMatrixElement> m_rsMeasurementMatrix;
					
					/// <summary>
					/// Description of RsMeasurementMatrixElement.
					/// </summary>
					[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					[System.SerializableAttribute()]
					public class RsMeasurementMatrixElement
					{
						/// <summary>
						/// Description of Decode.
						/// </summary>
						public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
						{
							this.NumberOfRsTx = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
							if ((this.NumberOfRsTx > 8U))
							{
								context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.OptionalMimoRs.RsMeasurementMatrix.NumberOfRsTx", this.NumberOfRsTx, "_root_.MeasurementRecords.CellMeasurements.OptionalMimoRs.RsMeasurementMatrix.NumberOfRsTx", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
							}
							int tempSize = System.Convert.ToInt32(((this.NumberOfRsTx > 8U) ? 8U : this.NumberOfRsTx));
							System.Collections.Generic.List<IeRsMeasurementData> tempAggregate = new System.Collections.Generic.List<IeRsMeasurementData>(tempSize);
							for (int i = 0; (i < 8); i = (i + 1))
							{
								if ((i >= this.NumberOfRsTx))
								{
									break;
								}
								IeRsMeasurementData tempIeRsMeasurementData = new IeRsMeasurementData();
								tempIeRsMeasurementData.Decode(frame, cursor, context);
								tempAggregate.Add(tempIeRsMeasurementData);
							}
							this.RsMeasurementData = new ReadOnlyCollection<IeRsMeasurementData>(tempAggregate);
						}
						
						/// <summary>
						/// Serializable, generic constructor.
						/// </summary>
						public RsMeasurementMatrixElement()
						{
						}
						
						/// <summary>
						/// Number of Tx antennas, 0 - for uplink
						/// </summary>
						public byte NumberOfRsTx {
							get {
								return this.m_numberOfRsTx;
							}
							internal set {
								this.m_numberOfRsTx = value;
							}
						}
						
						private byte m_numberOfRsTx;
						
						/// <summary>
						/// RS measurements for each Tx antenna
						/// </summary>
						public ReadOnlyCollection<IeRsMeasurementData> RsMeasurementData {
							get {
								if ((this.m_rsMeasurementData == null))
								{
									this.m_rsMeasurementData = new ReadOnlyCollection<IeRsMeasurementData>(new List<IeRsMeasurementData>());
								}
								return this.m_rsMeasurementData;
							}
							internal set {
								this.m_rsMeasurementData = value;
							}
						}
						
						private ReadOnlyCollection<IeRsMeasurementData> m_rsMeasurementData;
					}
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagMimoH.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagMimoH
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						this.NumberOfResourceBlocks = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if ((this.NumberOfResourceBlocks > 200U))
						{
							context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.NumberOfResourceBlocks", this.NumberOfResourceBlocks, "_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.NumberOfResourceBlocks", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						int tempSize = System.Convert.ToInt32(((this.NumberOfResourceBlocks > 200U) ? 200U : this.NumberOfResourceBlocks));
						System.Collections.Generic.List<TagMimoH.ResourceBlocksElement> tempAggregate = new System.Collections.Generic.List<TagMimoH.ResourceBlocksElement>(tempSize);
						for (int i = 0; (i < 200); i = (i + 1))
						{
							if ((i >= this.NumberOfResourceBlocks))
							{
								break;
							}
							TagMimoH.ResourceBlocksElement tempResourceBlocksElement = new TagMimoH.ResourceBlocksElement();
							tempResourceBlocksElement.Decode(frame, cursor, context);
							tempAggregate.Add(tempResourceBlocksElement);
						}
						this.ResourceBlocks = new ReadOnlyCollection<TagMimoH.ResourceBlocksElement>(tempAggregate);
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagMimoH()
					{
					}
					
					/// <summary>
					/// Number of Resource Blocks, maximum 200
					/// </summary>
					public byte NumberOfResourceBlocks {
						get {
							return this.m_numberOfResourceBlocks;
						}
						internal set {
							this.m_numberOfResourceBlocks = value;
						}
					}
					
					private byte m_numberOfResourceBlocks;
					
					/// <summary>
					/// MIMO proprietary H Matric
					/// </summary>
					public ReadOnlyCollection<ResourceBlocksElement> ResourceBlocks {
						get {
							if ((this.m_resourceBlocks == null))
							{
								this.m_resourceBlocks = new ReadOnlyCollection<ResourceBlocksElement>(new List<ResourceBlocksElement>());
							}
							return this.m_resourceBlocks;
						}
						internal set {
							this.m_resourceBlocks = value;
						}
					}
					
					private ReadOnlyCollection<ResourceBlocksElement> m_resourceBlocks;
					
					/// <summary>
					/// Description of ResourceBlocksElement.
					/// </summary>
					[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					[System.SerializableAttribute()]
					public class ResourceBlocksElement
					{
						/// <summary>
						/// Description of Decode.
						/// </summary>
						public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
						{
							this.NumberOfRx = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
							if ((this.NumberOfRx > 4U))
							{
								context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.ResourceBlocks.NumberOfRx", this.NumberOfRx, "_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.ResourceBlocks.NumberOfRx", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
							}
							int tempSize = System.Convert.ToInt32(((this.NumberOfRx > 4U) ? 4U : this.NumberOfRx));
							System.Collections.Generic.List<ResourceBlocksElement.ChannelMatrixElement> tempAggregate = new System.Collections.Generic.List<ResourceBlocksElement.ChannelMatrixElement>(tempSize);
							for (int i = 0; (i < 4); i = (i + 1))
							{
								if ((i >= this.NumberOfRx))
								{
									break;
								}
								ResourceBlocksElement.ChannelMatrixElement tempChannelMatrixElement = new ResourceBlocksElement.ChannelMatrixElement();
								tempChannelMatrixElement.Decode(frame, cursor, context);
								tempAggregate.Add(tempChannelMatrixElement);
							}
							this.ChannelMatrix = new ReadOnlyCollection<ResourceBlocksElement.ChannelMatrixElement>(tempAggregate);
						}
						
						/// <summary>
						/// Serializable, generic constructor.
						/// </summary>
						public ResourceBlocksElement()
						{
						}
						
						/// <summary>
						/// Number of Rx antennas, 0 - for downlink, maximum 4
						/// </summary>
						public byte NumberOfRx {
							get {
								return this.m_numberOfRx;
							}
							internal set {
								this.m_numberOfRx = value;
							}
						}
						
						private byte m_numberOfRx;
						
						/// <summary>
						/// Channel matrix
						/// </summary>
						public ReadOnlyCollection<ResourceBlocksElement.ChannelMatrixElement> ChannelMatrix {
							get {
								if ((this.m_channelMatrix == null))
								{
									this.m_channelMatrix = new ReadOnlyCollection<ResourceBlocksElement.ChannelMatrixElement>(new List<ResourceBlocksElement.ChannelMatrixElement>());
								}
								return this.m_channelMatrix;
							}
							internal set {
								this.m_channelMatrix = value;
							}
						}
						
						private ReadOnlyCollection<ResourceBlocksElement.ChannelMatrixElement> m_channelMatrix;
						
						/// <summary>
						/// Description of ChannelMatrixElement.
						/// </summary>
						[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
						[System.SerializableAttribute()]
						public class ChannelMatrixElement
						{
							/// <summary>
							/// Description of Decode.
							/// </summary>
							public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
							{
								this.NumberOfTx = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
								if ((this.NumberOfTx > 8U))
								{
									context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.ResourceBlocks.ChannelMatrix.NumberOfTx", this.NumberOfTx, "_root_.MeasurementRecords.CellMeasurements.OptionalMimoH.ResourceBlocks.ChannelMatrix.NumberOfTx", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
								}
								int tempSize = System.Convert.ToInt32(((this.NumberOfTx > 8U) ? 8U : this.NumberOfTx));
								System.Collections.Generic.List<IeCoefficient> tempAggregate = new System.Collections.Generic.List<IeCoefficient>(tempSize);
								for (int i = 0; (i < 8); i = (i + 1))
								{
									if ((i >= this.NumberOfTx))
									{
										break;
									}
									IeCoefficient tempIeCoefficient = new IeCoefficient();
									tempIeCoefficient.Decode(frame, cursor, context);
									tempAggregate.Add(tempIeCoefficient);
								}
								this.Coefficients = new ReadOnlyCollection<IeCoefficient>(tempAggregate);
							}
							
							/// <summary>
							/// Serializable, generic constructor.
							/// </summary>
							public ChannelMatrixElement()
							{
							}
							
							/// <summary>
							/// Number of Tx antenna, 0 for uplink
							/// </summary>
							public byte NumberOfTx {
								get {
									return this.m_numberOfTx;
								}
								internal set {
									this.m_numberOfTx = value;
								}
							}
							
							private byte m_numberOfTx;
							
							/// <summary>
							/// Channel matrix coefficients
							/// </summary>
							public ReadOnlyCollection<IeCoefficient> Coefficients {
								get {
									if ((this.m_coefficients == null))
									{
										this.m_coefficients = new ReadOnlyCollection<IeCoefficient>(new List<IeCoefficient>());
									}
									return this.m_coefficients;
								}
								internal set {
									this.m_coefficients = value;
								}
							}
							
							private ReadOnlyCollection<IeCoefficient> m_coefficients;
						}
					}
				}
				
				/// <summary>
				/// Description of MeasurementRecordsElementCellMeasurementsElementTagMimoSubbandCq.
				/// </summary>
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				[System.SerializableAttribute()]
				public class TagMimoSubbandCq
				{
					/// <summary>
					/// Description of Decode.
					/// </summary>
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						this.NumberOfSubBandChQuality = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if ((this.NumberOfSubBandChQuality > 48U))
						{
							context.AddRangeFaultWarning("_root_.MeasurementRecords.CellMeasurements.OptionalMimoSubbandCq.NumberOfSubBandChQuality", this.NumberOfSubBandChQuality, "_root_.MeasurementRecords.CellMeasurements.OptionalMimoSubbandCq.NumberOfSubBandChQuality", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
						}
						int tempSize = System.Convert.ToInt32(((this.NumberOfSubBandChQuality > 48U) ? 48U : this.NumberOfSubBandChQuality));
						System.Collections.Generic.List<IeChannelQuality> tempAggregate = new System.Collections.Generic.List<IeChannelQuality>(tempSize);
						for (int i = 0; (i < 48); i = (i + 1))
						{
							if ((i >= this.NumberOfSubBandChQuality))
							{
								break;
							}
							IeChannelQuality tempIeChannelQuality = new IeChannelQuality();
							tempIeChannelQuality.Decode(frame, cursor, context);
							tempAggregate.Add(tempIeChannelQuality);
						}
						this.SubBandChQuality = new ReadOnlyCollection<IeChannelQuality>(tempAggregate);
					}
					
					/// <summary>
					/// Serializable, generic constructor.
					/// </summary>
					public TagMimoSubbandCq()
					{
					}
					
					/// <summary>
					/// Number of Subband Channel Qualities
					/// </summary>
					public byte NumberOfSubBandChQuality {
						get {
							return this.m_numberOfSubBandChQuality;
						}
						internal set {
							this.m_numberOfSubBandChQuality = value;
						}
					}
					
					private byte m_numberOfSubBandChQuality;
					
					/// <summary>
					/// Subband CQI
					/// </summary>
					public ReadOnlyCollection<IeChannelQuality> SubBandChQuality {
						get {
							if ((this.m_subBandChQuality == null))
							{
								this.m_subBandChQuality = new ReadOnlyCollection<IeChannelQuality>(new List<IeChannelQuality>());
							}
							return this.m_subBandChQuality;
						}
						internal set {
							this.m_subBandChQuality = value;
						}
					}
					
					private ReadOnlyCollection<IeChannelQuality> m_subBandChQuality;
				}
			}
		}
	}
}
