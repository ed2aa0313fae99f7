using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// <p>File: QualcommLteLl1NeighborCellMeasurementsAndTracking.cs</p>
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1737:ParameterNamesShouldMatchBaseDeclaration", Justification = "Resulting from code generation. Changing it would break external referernces.")]
	[DisplayName(@"LL1 Neighbor Cell Measurements And Tracking")]
	[ParentMessage(45337, typeof(QualcommLteLogrecordMessage))]
	[Message((MessageIdentity)(43545))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class QualcommLteLl1NeighborCellMeasurementsAndTracking : QualcommLteLogrecordMessage
	{
		private byte versionField;
		private QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion optionalKnownVersionField;

		/// <summary>
		/// Attempt to identify the message from the message data.
		/// </summary>
		/// <param name="manager">Hierarchy manager.</param>
		/// <param name="cursor">Data cursor.</param>
		/// <param name="data">Message data.</param>
		/// <param name="context">Message identification context.</param>
		/// <returns>An identified hierarchy message on success or <see langword="null"/> when identification failed.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1NeighborCellMeasurementsAndTracking));
		}

		/// <summary>
		/// Create an instance of the <see cref="QualcommLteLl1NeighborCellMeasurementsAndTracking"/> message.
		/// </summary>
		/// <param name="identity">Message identity for the created message.</param>
		/// <param name="data">Message data that will be associated with the returned result.</param>
		/// <returns>An instance of a <see cref="QualcommLteLl1NeighborCellMeasurementsAndTracking"/> message.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteLl1NeighborCellMeasurementsAndTracking(identity, data);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="QualcommLteLl1NeighborCellMeasurementsAndTracking"/> class.
		/// </summary>
		/// <param name="identity">Message identity that is is sent for this instance.</param>
		/// <param name="data">Message data that is being decoded.</param>
		protected QualcommLteLl1NeighborCellMeasurementsAndTracking(MessageIdentity identity, Frame data) : base(identity, data) {}

		/// <summary>
		/// Gets the Version of the message.
		/// </summary>
		public byte Version
		{
			get
			{
				return this.versionField;
			}

			[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
			internal set
			{
				this.versionField = value;
			}
		}

		/// <summary>
		/// Gets the OptionalKnownVersion of the message.
		/// </summary>
		public TagKnownVersion OptionalKnownVersion
		{
			get
			{
				return this.optionalKnownVersionField;
			}

			[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
			internal set
			{
				this.optionalKnownVersionField = value;
			}
		}

		/// <summary>
		/// Creates the actual message from the data by decoding it.
		/// </summary>
		/// <param name="frame">The frame data from which the message is decoded.</param>
		/// <param name="cursor">The data cursor at the start of the message.
		/// The position of the cursor will be updated so that it points to the first data after the message.
		/// </param>
		/// <param name="context">The context in which the message is being decoded.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			// Decode Version
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (((byte)(this.Version)) < 0x02 || ((byte)(this.Version)) > 0x29)
			{
				context.AddRangeFaultWarning("Version is outside the allowed range", this.Version, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			if (((byte)(this.Version)) <= 0x29)
			{
				TagKnownVersion optionalKnownVersionValue;
				optionalKnownVersionValue = new TagKnownVersion();
				optionalKnownVersionValue.Decode(frame, cursor, context, this.Version);
				this.OptionalKnownVersion = optionalKnownVersionValue;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagKnownVersion
		{
			private ReadOnlyCollection<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement> m_neighbors;
			private byte spCntInMpField;
			private byte totalNumNcellsField;
			private ushort sFNField;
			private byte subframeNumberField;
			private DrxMode drxModeField;
			private ushort eARFCNField;
			private SystemDuplexMode duplexModeField;
			private byte numCnfMsgSentField;
			private byte numSwrpPerMpField;
			private QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.TagVersion41 optionalVersion41Field;

			/// <summary>
			/// Gets the SpCntInMp of the message.
			/// </summary>
			public byte SpCntInMp
			{
				get
				{
					return this.spCntInMpField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.spCntInMpField = value;
				}
			}

			/// <summary>
			/// Gets the TotalNumNcells of the message.
			/// </summary>
			public byte TotalNumNcells
			{
				get
				{
					return this.totalNumNcellsField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.totalNumNcellsField = value;
				}
			}

			/// <summary>
			/// Gets the SFN of the message.
			/// </summary>
			public ushort SFN
			{
				get
				{
					return this.sFNField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.sFNField = value;
				}
			}

			/// <summary>
			/// Gets the SubframeNumber of the message.
			/// </summary>
			public byte SubframeNumber
			{
				get
				{
					return this.subframeNumberField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.subframeNumberField = value;
				}
			}

			/// <summary>
			/// Gets the DRX_Mode of the message.
			/// </summary>
			public DrxMode DrxMode
			{
				get
				{
					return this.drxModeField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.drxModeField = value;
				}
			}

			/// <summary>
			/// Gets the EARFCN of the message.
			/// </summary>
			public ushort EARFCN
			{
				get
				{
					return this.eARFCNField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.eARFCNField = value;
				}
			}

			/// <summary>
			/// Gets the Duplex_Mode of the message.
			/// </summary>
			public SystemDuplexMode DuplexMode
			{
				get
				{
					return this.duplexModeField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.duplexModeField = value;
				}
			}

			/// <summary>
			/// Gets the NumCnfMsgSent of the message.
			/// </summary>
			public byte NumCnfMsgSent
			{
				get
				{
					return this.numCnfMsgSentField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.numCnfMsgSentField = value;
				}
			}

			/// <summary>
			/// Gets the NumSwrpPerMp of the message.
			/// </summary>
			public byte NumSwrpPerMp
			{
				get
				{
					return this.numSwrpPerMpField;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.numSwrpPerMpField = value;
				}
			}

			/// <summary>
			/// Gets the OptionalVersion41 of the message.
			/// </summary>
			public TagVersion41 OptionalVersion41
			{
				get
				{
					return this.optionalVersion41Field;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.optionalVersion41Field = value;
				}
			}

			/// <summary>
			/// Gets the Neighbors of the message.
			/// </summary>
			public ReadOnlyCollection<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement> Neighbors
			{
				get
				{
					if ((this.m_neighbors == null))
					{
						this.m_neighbors = new ReadOnlyCollection<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement>(new System.Collections.Generic.List<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement>());
					}
					return this.m_neighbors;
				}

				[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
				internal set
				{
					this.m_neighbors = value;
				}
			}

			/// <summary>
			/// Decode the message fields.
			/// </summary>
			/// <param name="frame">The frame data from which the message is decoded.</param>
			/// <param name="cursor">The data cursor at the start of the fields to decode.
			/// The position of the cursor will be updated so that it points to the first data after the message.
			/// </param>
			/// <param name="context">The context in which the message is being decoded.</param>
			/// <param name="Version">The version of the message.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				// Decode SpCntInMp
				this.SpCntInMp = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				
				// Decode TotalNumNcells
				this.TotalNumNcells = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
				{
					uint bitfields1;
					bitfields1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] reverseData;
					reverseData = new byte[2];
					NORRIRA.DataModel.Cursor reverseCursor;
					reverseCursor = new ReverseCursor(16, true);
					// Decode SFN
					reverseData[0] = ((byte)((bitfields1 >> 8) & 0xFF));
					reverseData[1] = ((byte)((bitfields1 >> 0) & 0xFF));
					this.SFN = ((ushort)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 10)));
					// Decode SubframeNumber
					this.SubframeNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 4)));
					// Decode DrxMode
					this.DrxMode = ((DrxMode)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 2)));
				}
				
				// Decode EARFCN
				this.EARFCN = ((ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor)));
				{
					int tempInt = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
					// Decode DuplexMode
					this.DuplexMode = ((SystemDuplexMode)(tempInt));
				}
				
				// Decode NumCnfMsgSent
				this.NumCnfMsgSent = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				
				// Decode NumSwrpPerMp
				this.NumSwrpPerMp = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				
				// Decode Reserved1
				cursor.Move(73);
				if ((Version == 41))
				{
					NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.TagVersion41 optionalVersion41Value;
					optionalVersion41Value = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.TagVersion41();
					optionalVersion41Value.Decode(frame, cursor, context);
					this.OptionalVersion41 = optionalVersion41Value;
				}
				int NeighborsCapacity;
				NeighborsCapacity = ((int)(this.TotalNumNcells));
				if ((((ulong)(this.TotalNumNcells)) > 0x20))
				{
					NeighborsCapacity = 32;
				}
				System.Collections.Generic.List<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement> NeighborsCollection;
				NeighborsCollection = new System.Collections.Generic.List<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement>(NeighborsCapacity);
				int NeighborsIndex;
				for (NeighborsIndex = 0; (NeighborsIndex < 32); NeighborsIndex = (NeighborsIndex + 1))
				{
					
					if ((NeighborsIndex >= ((int)(this.TotalNumNcells))))
					{
						Neighbors = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement>(NeighborsCollection);
						return;
					}
					QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement NeighborsValue;
					NeighborsValue = new QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement();
					NeighborsValue.Decode(frame, cursor, context, Version);
					NeighborsCollection.Add(NeighborsValue);
				}
				Neighbors = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement>(NeighborsCollection);
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagVersion41
			{
				/// <summary>
				/// Decode the message fields.
				/// </summary>
				/// <param name="frame">The frame data from which the message is decoded.</param>
				/// <param name="cursor">The data cursor at the start of the fields to decode.
				/// The position of the cursor will be updated so that it points to the first data after the message.
				/// </param>
				/// <param name="context">The context in which the message is being decoded.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Decode Reserved1
					cursor.Move(64);
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class NeighborsElement
			{
				private QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion2 optionalVersion2Field;

				private QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion41_2 optionalVersion41_2Field;

				/// <summary>
				/// Gets the OptionalVersion2 of the message.
				/// </summary>
				public TagVersion2 OptionalVersion2
				{
					get
					{
						return this.optionalVersion2Field;
					}

					[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
					internal set
					{
						this.optionalVersion2Field = value;
					}
				}

				/// <summary>
				/// Gets the OptionalVersion41_2 of the message.
				/// </summary>
				public TagVersion41_2 OptionalVersion41_2
				{
					get
					{
						return this.optionalVersion41_2Field;
					}

					[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
					internal set
					{
						this.optionalVersion41_2Field = value;
					}
				}

				/// <summary>
				/// Decode the message fields.
				/// </summary>
				/// <param name="frame">The frame data from which the message is decoded.</param>
				/// <param name="cursor">The data cursor at the start of the fields to decode.
				/// The position of the cursor will be updated so that it points to the first data after the message.
				/// </param>
				/// <param name="context">The context in which the message is being decoded.</param>
				/// <param name="Version">The version of the message.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
				{
					if ((Version == 2))
					{
						NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion2 optionalVersion2Value;
						optionalVersion2Value = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion2();
						optionalVersion2Value.Decode(frame, cursor, context);
						this.OptionalVersion2 = optionalVersion2Value;
					}
					if ((Version == 41))
					{
						NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion41_2 optionalVersion41_2Value;
						optionalVersion41_2Value = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement.TagVersion41_2();
						optionalVersion41_2Value.Decode(frame, cursor, context);
						this.OptionalVersion41_2 = optionalVersion41_2Value;
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagVersion2
				{
					private ushort cellIdField;
					private CellCyclicPrefixType1Bit cellCyclicPrefixType1BitField;
					public ushort CellId
					{
						get
						{
							return this.cellIdField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.cellIdField = value;
						}
					}

					public CellCyclicPrefixType1Bit CellCyclicPrefixType1Bit
					{
						get
						{
							return this.cellCyclicPrefixType1BitField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.cellCyclicPrefixType1BitField = value;
						}
					}

					/// <summary>
					/// Decode the message fields.
					/// </summary>
					/// <param name="frame">The frame data from which the message is decoded.</param>
					/// <param name="cursor">The data cursor at the start of the fields to decode.
					/// The position of the cursor will be updated so that it points to the first data after the message.
					/// </param>
					/// <param name="context">The context in which the message is being decoded.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						uint bitfields1;
						bitfields1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
						byte[] reverseData;
						reverseData = new byte[2];
						NORRIRA.DataModel.Cursor reverseCursor;
						reverseCursor = new ReverseCursor(16, true);
						// Decode CellId
						reverseData[0] = ((byte)((bitfields1 >> 8) & 0xFF));
						reverseData[1] = ((byte)((bitfields1 >> 0) & 0xFF));
						this.CellId = ((ushort)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 9)));
						{
							int tempInt = ((int)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 1)));
							// Decode CellCyclicPrefixType1Bit
							this.CellCyclicPrefixType1Bit = ((CellCyclicPrefixType1Bit)(tempInt));
						}
						// Decode Reserved1
						reverseCursor.Move(6);
						// Decode Reserved2
						cursor.Move(1296);
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagVersion41_2
				{
					private ushort cellIdField;
					private byte isRestrictedField;
					private CellCyclicPrefixType1Bit cellCyclicPrefixType1BitField;
					private byte isIsEnabledField;
					private byte isAddBackCellField;
					private uint noiseThresholdRxField;
					private uint signalThresholdRxField;
					private ulong frameNumbersForMeas_1Field;
					private ulong frameNumbersForMeas_2Field;
					private ulong frameNumbersForSched_1Field;
					private ulong frameNumbersForSched_2Field;
					private ulong sfNumbersForSchedField;
					public ushort CellId
					{
						get
						{
							return this.cellIdField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.cellIdField = value;
						}
					}

					public byte IsRestricted
					{
						get
						{
							return this.isRestrictedField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.isRestrictedField = value;
						}
					}

					public CellCyclicPrefixType1Bit CellCyclicPrefixType1Bit
					{
						get
						{
							return this.cellCyclicPrefixType1BitField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.cellCyclicPrefixType1BitField = value;
						}
					}

					public byte IsIsEnabled
					{
						get
						{
							return this.isIsEnabledField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.isIsEnabledField = value;
						}
					}

					public byte IsAddBackCell
					{
						get
						{
							return this.isAddBackCellField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.isAddBackCellField = value;
						}
					}

					public uint NoiseThresholdRx
					{
						get
						{
							return this.noiseThresholdRxField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.noiseThresholdRxField = value;
						}
					}

					public uint SignalThresholdRx
					{
						get
						{
							return this.signalThresholdRxField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.signalThresholdRxField = value;
						}
					}

					public ulong FrameNumbersForMeas_1
					{
						get
						{
							return this.frameNumbersForMeas_1Field;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.frameNumbersForMeas_1Field = value;
						}
					}

					public ulong FrameNumbersForMeas_2
					{
						get
						{
							return this.frameNumbersForMeas_2Field;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.frameNumbersForMeas_2Field = value;
						}
					}

					public ulong FrameNumbersForSched_1
					{
						get
						{
							return this.frameNumbersForSched_1Field;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.frameNumbersForSched_1Field = value;
						}
					}

					public ulong FrameNumbersForSched_2
					{
						get
						{
							return this.frameNumbersForSched_2Field;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.frameNumbersForSched_2Field = value;
						}
					}

					public ulong SfNumbersForSched
					{
						get
						{
							return this.sfNumbersForSchedField;
						}

						[SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "This property exist for completeness.")]
						internal set
						{
							this.sfNumbersForSchedField = value;
						}
					}

					/// <summary>
					/// Decode the message fields.
					/// </summary>
					/// <param name="frame">The frame data from which the message is decoded.</param>
					/// <param name="cursor">The data cursor at the start of the fields to decode.
					/// The position of the cursor will be updated so that it points to the first data after the message.
					/// </param>
					/// <param name="context">The context in which the message is being decoded.</param>
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						uint bitfields2;
						bitfields2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
						byte[] reverseData;
						reverseData = new byte[2];
						NORRIRA.DataModel.Cursor reverseCursor;
						reverseCursor = new ReverseCursor(16, true);
						// Decode CellId
						reverseData[0] = ((byte)((bitfields2 >> 8) & 0xFF));
						reverseData[1] = ((byte)((bitfields2 >> 0) & 0xFF));
						this.CellId = ((ushort)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 9)));
						// Decode IsRestricted
						this.IsRestricted = ((byte)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 1)));
						{
							int tempInt = ((int)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 1)));
							// Decode CellCyclicPrefixType1Bit
							this.CellCyclicPrefixType1Bit = ((CellCyclicPrefixType1Bit)(tempInt));
						}
						// Decode Reserved1
						reverseCursor.Move(4);
						// Decode IsIsEnabled
						this.IsIsEnabled = ((byte)(DataBitConverter.ToUInt32BigEndian(reverseData, reverseCursor, 1)));
						{
							uint bitfields1;
							bitfields1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
							byte[] reverseData2;
							reverseData2 = new byte[2];
							NORRIRA.DataModel.Cursor reverseCursor2;
							reverseCursor2 = new ReverseCursor(16, true);
							// Decode IsAddBackCell
							reverseData2[0] = ((byte)((bitfields1 >> 8) & 0xFF));
							reverseData2[1] = ((byte)((bitfields1 >> 0) & 0xFF));
							this.IsAddBackCell = ((byte)(DataBitConverter.ToUInt32BigEndian(reverseData2, reverseCursor2, 1)));
							// Decode Reserved2
							reverseCursor2.Move(15);
						}
						// Decode NoiseThresholdRx
						this.NoiseThresholdRx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
						// Decode SignalThresholdRx
						this.SignalThresholdRx = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
						// Decode FrameNumbersForMeas_1
						this.FrameNumbersForMeas_1 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
						// Decode FrameNumbersForMeas_2
						this.FrameNumbersForMeas_2 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
						// Decode Reserved1
						cursor.Move(64);
						// Decode FrameNumbersForSched_1
						this.FrameNumbersForSched_1 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
						// Decode FrameNumbersForSched_2
						this.FrameNumbersForSched_2 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
						// Decode SfNumbersForSched
						this.SfNumbersForSched = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
						// Decode Reserved2
						cursor.Move(64);
					}
				}
			}
		}
	}
}
