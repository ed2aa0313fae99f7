namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Defines an information element for the LLSssResultSample message.
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteLlSssResultSample
	{
		private byte m_version;

		private TagVersion1 m_optionalVersion1;

		private TagVersion2 m_optionalVersion2;

		private TagVersion21 m_optionalVersion21;

		private TagVersion22 m_optionalVersion22;

		private TagVersion41 m_optionalVersion41;

		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}

		public TagVersion1 OptionalVersion1
		{
			get
			{
				return m_optionalVersion1;
			}
			internal set
			{
				m_optionalVersion1 = value;
			}
		}

		public TagVersion2 OptionalVersion2
		{
			get
			{
				return m_optionalVersion2;
			}
			internal set
			{
				m_optionalVersion2 = value;
			}
		}

		public TagVersion21 OptionalVersion21
		{
			get
			{
				return m_optionalVersion21;
			}
			internal set
			{
				m_optionalVersion21 = value;
			}
		}

		public TagVersion22 OptionalVersion22
		{
			get
			{
				return m_optionalVersion22;
			}
			internal set
			{
				m_optionalVersion22 = value;
			}
		}

		public TagVersion41 OptionalVersion41
		{
			get
			{
				return m_optionalVersion41;
			}
			internal set
			{
				m_optionalVersion41 = value;
			}
		}

		/// <summary>
		///  Decodes a LLSssResultSample information element.
		/// </summary>
		/// <param name="frame">
		/// The data frame being decoded containing the information element.
		/// </param>
		/// <param name="cursor">
		/// The cursor that indicates the position (in the data frame) at
		/// which to begin decoding.
		/// </param>
		/// <param name="context">The decoder context.</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 1 || Version > 41)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 12274), (object)Version, gnga8s.qfuvok("", 17937), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			switch (Version)
			{
				case 1:
				{
					TagVersion1 tagVersion = new TagVersion1();
					tagVersion.Decode(frame, cursor, context);
					OptionalVersion1 = tagVersion;
					break;
				}
				case 2:
				{
					TagVersion2 tagVersion = new TagVersion2();
					tagVersion.Decode(frame, cursor, context);
					OptionalVersion2 = tagVersion;
					break;
				}
				case 21:
				{
					TagVersion21 tagVersion = new TagVersion21();
					tagVersion.Decode(frame, cursor, context);
					OptionalVersion21 = tagVersion;
					break;
				}
				case 22:
				{
					TagVersion22 tagVersion = new TagVersion22();
					tagVersion.Decode(frame, cursor, context);
					OptionalVersion22 = tagVersion;
					break;
				}
				case 41:
				{
					TagVersion41 tagVersion = new TagVersion41();
					tagVersion.Decode(frame, cursor, context);
					OptionalVersion41 = tagVersion;
					break;
				}
			}
		}

		public IeQualcommLteLlSssResultSample()
		{
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			/// <summary>
			/// Provides access to the collection of barred cells.
			/// </summary>
			private System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> m_barredCells;

			/// <summary>
			/// Provides access to the collection of detected cells.
			/// </summary>
			private System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> m_detectedCells;

			/// <summary>
			/// Barred cells in SSS Results.
			/// </summary>
			private byte m_numberOfBarredCells;

			/// <summary>
			/// Number of cells in SSS Results.
			/// </summary>
			private byte m_numberOfDetectedCells;

			public byte NumberOfBarredCells
			{
				get
				{
					return m_numberOfBarredCells;
				}
				internal set
				{
					m_numberOfBarredCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> BarredCells
			{
				get
				{
					if (m_barredCells == null)
					{
						m_barredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(new System.Collections.Generic.List<BarredCellsElement>());
					}
					return m_barredCells;
				}
				internal set
				{
					m_barredCells = value;
				}
			}

			public byte NumberOfDetectedCells
			{
				get
				{
					return m_numberOfDetectedCells;
				}
				internal set
				{
					m_numberOfDetectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> DetectedCells
			{
				get
				{
					if (m_detectedCells == null)
					{
						m_detectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(new System.Collections.Generic.List<DetectedCellsElement>());
					}
					return m_detectedCells;
				}
				internal set
				{
					m_detectedCells = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] buffer = new byte[3];
				NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(24, true);
				buffer[0] = (byte)(bits >> 16 & 0xFFu);
				buffer[1] = (byte)(bits >> 8 & 0xFFu);
				buffer[2] = (byte)(bits & 0xFFu);
				bitCursor.Move(19);
				NumberOfBarredCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 5);
				if (NumberOfBarredCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 62483), (object)NumberOfBarredCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(256);
				try
				{
					int capacity = NumberOfBarredCells <= 16 ? NumberOfBarredCells : 16;
					System.Collections.Generic.List<BarredCellsElement> list = new System.Collections.Generic.List<BarredCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfBarredCells; i++)
					{
						BarredCellsElement barredCellsElement = new BarredCellsElement();
						barredCellsElement.Decode(frame, cursor, context);
						list.Add(barredCellsElement);
					}
					BarredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] buffer2 = new byte[4];
				NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
				buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
				buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
				buffer2[3] = (byte)(bits2 & 0xFFu);
				bitCursor2.Move(27);
				NumberOfDetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfDetectedCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 50101), (object)NumberOfDetectedCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(1024);
				try
				{
					int capacity = NumberOfDetectedCells <= 16 ? NumberOfDetectedCells : 16;
					System.Collections.Generic.List<DetectedCellsElement> list = new System.Collections.Generic.List<DetectedCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfDetectedCells; i++)
					{
						DetectedCellsElement detectedCellsElement = new DetectedCellsElement();
						detectedCellsElement.Decode(frame, cursor, context);
						list.Add(detectedCellsElement);
					}
					DetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			public TagVersion1()
			{
			}

			/// <summary>
			/// Represents the barred cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BarredCellsElement
			{
				/// <summary>
				///  Barred Cell ID.
				/// </summary>
				private ushort m_barredCellId;

				public ushort BarredCellId
				{
					get
					{
						return m_barredCellId;
					}
					internal set
					{
						m_barredCellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					bitCursor.Move(7);
					BarredCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					if (BarredCellId > 511)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 40236), (object)BarredCellId, gnga8s.qfuvok("", 7248), cursor.BitPosition - 9, cursor.BitPosition - 1);
					}
				}

				public BarredCellsElement()
				{
				}
			}

			/// <summary>
			///  Represents the detected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DetectedCellsElement
			{
				/// <summary>
				///  SSS peak value returned by Qualcomm.
				/// </summary>
				private ushort m_sssPeakValue;

				/// <summary>
				/// SSS position of the peak.
				/// </summary>
				private ushort m_sssPosition;

				/// <summary>
				///  Cyclic prefix used for the cell.
				/// </summary>
				private LteCyclicPrefix m_cyclicPrefixUsed;

				/// <summary>
				///  Half frame of where cell was detected.
				/// </summary>
				private HalfFrameHypothesis m_halfFrameHypothesis;

				/// <summary>
				///  Cell ID of the detected cell.
				/// </summary>
				private ushort m_cellId;

				public ushort SssPeakValue
				{
					get
					{
						return m_sssPeakValue;
					}
					internal set
					{
						m_sssPeakValue = value;
					}
				}

				public ushort SssPosition
				{
					get
					{
						return m_sssPosition;
					}
					internal set
					{
						m_sssPosition = value;
					}
				}

				public LteCyclicPrefix CyclicPrefixUsed
				{
					get
					{
						return m_cyclicPrefixUsed;
					}
					internal set
					{
						m_cyclicPrefixUsed = value;
					}
				}

				public HalfFrameHypothesis HalfFrameHypothesis
				{
					get
					{
						return m_halfFrameHypothesis;
					}
					internal set
					{
						m_halfFrameHypothesis = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					SssPeakValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					SssPosition = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 14);
					int cyclicPrefix = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					CyclicPrefixUsed = (LteCyclicPrefix)cyclicPrefix;
					int halfFrame = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					this.HalfFrameHypothesis = (HalfFrameHypothesis)halfFrame;
					uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] buffer2 = new byte[4];
					NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
					buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
					buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
					buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
					buffer2[3] = (byte)(bits2 & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 9);
					bitCursor2.Move(23);
				}

				public DetectedCellsElement()
				{
				}
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			/// <summary>
			/// Provides access to the collection of barred cells.
			/// </summary>
			private System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> m_barredCells;

			/// <summary>
			/// Provides access to the collection of detected cells.
			/// </summary>
			private System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> m_detectedCells;

			/// <summary>
			/// Barred cells in SSS Results.
			/// </summary>
			private byte m_numberOfBarredCells;

			/// <summary>
			/// Number of cells in SSS Results.
			/// </summary>
			private byte m_numberOfDetectedCells;

			public byte NumberOfBarredCells
			{
				get
				{
					return m_numberOfBarredCells;
				}
				internal set
				{
					m_numberOfBarredCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> BarredCells
			{
				get
				{
					if (m_barredCells == null)
					{
						m_barredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(new System.Collections.Generic.List<BarredCellsElement>());
					}
					return m_barredCells;
				}
				internal set
				{
					m_barredCells = value;
				}
			}

			public byte NumberOfDetectedCells
			{
				get
				{
					return m_numberOfDetectedCells;
				}
				internal set
				{
					m_numberOfDetectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> DetectedCells
			{
				get
				{
					if (m_detectedCells == null)
					{
						m_detectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(new System.Collections.Generic.List<DetectedCellsElement>());
					}
					return m_detectedCells;
				}
				internal set
				{
					m_detectedCells = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] buffer = new byte[3];
				NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(24, true);
				buffer[0] = (byte)(bits >> 16 & 0xFFu);
				buffer[1] = (byte)(bits >> 8 & 0xFFu);
				buffer[2] = (byte)(bits & 0xFFu);
				bitCursor.Move(19);
				NumberOfBarredCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 5);
				if (NumberOfBarredCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 62483), (object)NumberOfBarredCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(256);
				try
				{
					int capacity = NumberOfBarredCells <= 16 ? NumberOfBarredCells : 16;
					System.Collections.Generic.List<BarredCellsElement> list = new System.Collections.Generic.List<BarredCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfBarredCells; i++)
					{
						BarredCellsElement barredCellsElement = new BarredCellsElement();
						barredCellsElement.Decode(frame, cursor, context);
						list.Add(barredCellsElement);
					}
					BarredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] buffer2 = new byte[4];
				NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
				buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
				buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
				buffer2[3] = (byte)(bits2 & 0xFFu);
				bitCursor2.Move(27);
				NumberOfDetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfDetectedCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 50101), (object)NumberOfDetectedCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(3584);
				try
				{
					int capacity = NumberOfDetectedCells <= 16 ? NumberOfDetectedCells : 16;
					System.Collections.Generic.List<DetectedCellsElement> list = new System.Collections.Generic.List<DetectedCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfDetectedCells; i++)
					{
						DetectedCellsElement detectedCellsElement = new DetectedCellsElement();
						detectedCellsElement.Decode(frame, cursor, context);
						list.Add(detectedCellsElement);
					}
					DetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			/// <summary>
			/// Represents the barred cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BarredCellsElement
			{
				/// <summary>
				///  Barred Cell ID.
				/// </summary>
				private ushort m_barredCellId;

				public ushort BarredCellId
				{
					get
					{
						return m_barredCellId;
					}
					internal set
					{
						m_barredCellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					bitCursor.Move(7);
					BarredCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					if (BarredCellId > 511)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 40236), (object)BarredCellId, gnga8s.qfuvok("", 7248), cursor.BitPosition - 9, cursor.BitPosition - 1);
					}
				}

				public BarredCellsElement()
				{
				}
			}

			/// <summary>
			///  Represents the detected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DetectedCellsElement
			{
				/// <summary>
				///  SSS peak value returned by Qualcomm.
				/// </summary>
				private ushort m_sssPeakValue;

				/// <summary>
				///  Cell ID of the detected cell.
				/// </summary>
				private ushort m_cellId;

				/// <summary>
				///  Cyclic prefix used for the cell.
				/// </summary>
				private LteCyclicPrefix m_cyclicPrefixUsed;

				/// <summary>
				///  Half frame of where cell was detected.
				/// </summary>
				private HalfFrameHypothesis m_halfFrameHypothesis;

				/// <summary>
				/// Downlink EARFCN of the detected cell.
				/// </summary>
				private ushort m_earfcn;

				/// <summary>
				/// Cell power of the detected cell.
				/// </summary>
				private uint m_power;

				private uint m_rx0LnaOffset;

				private uint m_rx1LnaOffset;

				private ulong m_boundary;

				public ushort SssPeakValue
				{
					get
					{
						return m_sssPeakValue;
					}
					internal set
					{
						m_sssPeakValue = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public LteCyclicPrefix CyclicPrefixUsed
				{
					get
					{
						return m_cyclicPrefixUsed;
					}
					internal set
					{
						m_cyclicPrefixUsed = value;
					}
				}

				public HalfFrameHypothesis HalfFrameHypothesis
				{
					get
					{
						return m_halfFrameHypothesis;
					}
					internal set
					{
						m_halfFrameHypothesis = value;
					}
				}

				public ushort EARFCN
				{
					get
					{
						return m_earfcn;
					}
					internal set
					{
						m_earfcn = value;
					}
				}

				public uint Power
				{
					get
					{
						return m_power;
					}
					internal set
					{
						m_power = value;
					}
				}

				public uint Rx0LNAOffset
				{
					get
					{
						return m_rx0LnaOffset;
					}
					internal set
					{
						m_rx0LnaOffset = value;
					}
				}

				public uint Rx1LNAOffset
				{
					get
					{
						return m_rx1LnaOffset;
					}
					internal set
					{
						m_rx1LnaOffset = value;
					}
				}

				public ulong Boundary
				{
					get
					{
						return m_boundary;
					}
					internal set
					{
						m_boundary = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					SssPeakValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					int cyclicPrefix = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					CyclicPrefixUsed = (LteCyclicPrefix)cyclicPrefix;
					int halfFrame = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					this.HalfFrameHypothesis = (HalfFrameHypothesis)halfFrame;
					bitCursor.Move(5);
					cursor.Move(16);
					EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					Power = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx0LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx1LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Boundary = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				}

				public DetectedCellsElement()
				{
				}
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion21
		{
			private System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> m_barredCells;

			private System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> m_detectedCells;

			private byte m_numberOfBarredCells;

			private byte m_numberOfDetectedCells;

			public byte NumberOfBarredCells
			{
				get
				{
					return m_numberOfBarredCells;
				}
				internal set
				{
					m_numberOfBarredCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> BarredCells
			{
				get
				{
					if (m_barredCells == null)
					{
						m_barredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(new System.Collections.Generic.List<BarredCellsElement>());
					}
					return m_barredCells;
				}
				internal set
				{
					m_barredCells = value;
				}
			}

			public byte NumberOfDetectedCells
			{
				get
				{
					return m_numberOfDetectedCells;
				}
				internal set
				{
					m_numberOfDetectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> DetectedCells
			{
				get
				{
					if (m_detectedCells == null)
					{
						m_detectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(new System.Collections.Generic.List<DetectedCellsElement>());
					}
					return m_detectedCells;
				}
				internal set
				{
					m_detectedCells = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] buffer = new byte[3];
				NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(24, true);
				buffer[0] = (byte)(bits >> 16 & 0xFFu);
				buffer[1] = (byte)(bits >> 8 & 0xFFu);
				buffer[2] = (byte)(bits & 0xFFu);
				bitCursor.Move(19);
				NumberOfBarredCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 5);
				if (NumberOfBarredCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 62483), (object)NumberOfBarredCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(256);
				try
				{
					int capacity = NumberOfBarredCells <= 16 ? NumberOfBarredCells : 16;
					System.Collections.Generic.List<BarredCellsElement> list = new System.Collections.Generic.List<BarredCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfBarredCells; i++)
					{
						BarredCellsElement barredCellsElement = new BarredCellsElement();
						barredCellsElement.Decode(frame, cursor, context);
						list.Add(barredCellsElement);
					}
					BarredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] buffer2 = new byte[4];
				NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
				buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
				buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
				buffer2[3] = (byte)(bits2 & 0xFFu);
				bitCursor2.Move(27);
				NumberOfDetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfDetectedCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 50101), (object)NumberOfDetectedCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(1536);
				try
				{
					int capacity = NumberOfDetectedCells <= 16 ? NumberOfDetectedCells : 16;
					System.Collections.Generic.List<DetectedCellsElement> list = new System.Collections.Generic.List<DetectedCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfDetectedCells; i++)
					{
						DetectedCellsElement detectedCellsElement = new DetectedCellsElement();
						detectedCellsElement.Decode(frame, cursor, context);
						list.Add(detectedCellsElement);
					}
					DetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			public TagVersion21()
			{
			}

			/// <summary>
			/// Represents the barred cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BarredCellsElement
			{
				private ushort m_barredCellId;

				public ushort BarredCellId
				{
					get
					{
						return m_barredCellId;
					}
					internal set
					{
						m_barredCellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					bitCursor.Move(7);
					BarredCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					if (BarredCellId > 511)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 40236), (object)BarredCellId, gnga8s.qfuvok("", 7248), cursor.BitPosition - 9, cursor.BitPosition - 1);
					}
				}

				public BarredCellsElement()
				{
				}
			}

			/// <summary>
			/// Represents the detected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DetectedCellsElement
			{
				private ushort m_sssPeakValue;
				private ushort m_cellId;
				private LteCyclicPrefix m_cyclicPrefixUsed;
				private HalfFrameHypothesis m_halfFrameHypothesis;
				private ushort m_earfcn;
				private uint m_rx0LnaOffset;
				private uint m_rx1LnaOffset;
				private ulong m_boundary;

				public ushort SssPeakValue
				{
					get
					{
						return m_sssPeakValue;
					}
					internal set
					{
						m_sssPeakValue = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public LteCyclicPrefix CyclicPrefixUsed
				{
					get
					{
						return m_cyclicPrefixUsed;
					}
					internal set
					{
						m_cyclicPrefixUsed = value;
					}
				}

				public HalfFrameHypothesis HalfFrameHypothesis
				{
					get
					{
						return m_halfFrameHypothesis;
					}
					internal set
					{
						m_halfFrameHypothesis = value;
					}
				}

				public ushort EARFCN
				{
					get
					{
						return m_earfcn;
					}
					internal set
					{
						m_earfcn = value;
					}
				}

				public uint Rx0LNAOffset
				{
					get
					{
						return m_rx0LnaOffset;
					}
					internal set
					{
						m_rx0LnaOffset = value;
					}
				}

				public uint Rx1LNAOffset
				{
					get
					{
						return m_rx1LnaOffset;
					}
					internal set
					{
						m_rx1LnaOffset = value;
					}
				}

				public ulong Boundary
				{
					get
					{
						return m_boundary;
					}
					internal set
					{
						m_boundary = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					SssPeakValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					int cyclicPrefix = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					CyclicPrefixUsed = (LteCyclicPrefix)cyclicPrefix;
					int halfFrame = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					this.HalfFrameHypothesis = (HalfFrameHypothesis)halfFrame;
					bitCursor.Move(5);
					cursor.Move(16);
					EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					Rx0LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx1LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Boundary = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				}

				public DetectedCellsElement()
				{
				}
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion22
		{
			private System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> m_barredCells;

			private System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> m_detectedCells;

			private byte m_numberOfBarredCells;

			private byte m_numberOfDetectedCells;

			public byte NumberOfBarredCells
			{
				get
				{
					return m_numberOfBarredCells;
				}
				internal set
				{
					m_numberOfBarredCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> BarredCells
			{
				get
				{
					if (m_barredCells == null)
					{
						m_barredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(new System.Collections.Generic.List<BarredCellsElement>());
					}
					return m_barredCells;
				}
				internal set
				{
					m_barredCells = value;
				}
			}

			public byte NumberOfDetectedCells
			{
				get
				{
					return m_numberOfDetectedCells;
				}
				internal set
				{
					m_numberOfDetectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> DetectedCells
			{
				get
				{
					if (m_detectedCells == null)
					{
						m_detectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(new System.Collections.Generic.List<DetectedCellsElement>());
					}
					return m_detectedCells;
				}
				internal set
				{
					m_detectedCells = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] buffer = new byte[3];
				NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(24, true);
				buffer[0] = (byte)(bits >> 16 & 0xFFu);
				buffer[1] = (byte)(bits >> 8 & 0xFFu);
				buffer[2] = (byte)(bits & 0xFFu);
				bitCursor.Move(19);
				NumberOfBarredCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 5);
				if (NumberOfBarredCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 62483), (object)NumberOfBarredCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(256);
				try
				{
					int capacity = NumberOfBarredCells <= 16 ? NumberOfBarredCells : 16;
					System.Collections.Generic.List<BarredCellsElement> list = new System.Collections.Generic.List<BarredCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfBarredCells; i++)
					{
						BarredCellsElement barredCellsElement = new BarredCellsElement();
						barredCellsElement.Decode(frame, cursor, context);
						list.Add(barredCellsElement);
					}
					BarredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] buffer2 = new byte[4];
				NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
				buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
				buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
				buffer2[3] = (byte)(bits2 & 0xFFu);
				bitCursor2.Move(27);
				NumberOfDetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfDetectedCells > 8)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 50101), (object)NumberOfDetectedCells, gnga8s.qfuvok("", 2929), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(2048);
				try
				{
					int capacity = NumberOfDetectedCells <= 8 ? NumberOfDetectedCells : 8;
					System.Collections.Generic.List<DetectedCellsElement> list = new System.Collections.Generic.List<DetectedCellsElement>(capacity);
					for (int i = 0; i < 8 && i < NumberOfDetectedCells; i++)
					{
						DetectedCellsElement detectedCellsElement = new DetectedCellsElement();
						detectedCellsElement.Decode(frame, cursor, context);
						list.Add(detectedCellsElement);
					}
					DetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			public TagVersion22()
			{
			}

			/// <summary>
			/// Represents the barred cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BarredCellsElement
			{
				private ushort m_barredCellId;

				public ushort BarredCellId
				{
					get
					{
						return m_barredCellId;
					}
					internal set
					{
						m_barredCellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					bitCursor.Move(7);
					BarredCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					if (BarredCellId > 511)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 40236), (object)BarredCellId, gnga8s.qfuvok("", 7248), cursor.BitPosition - 9, cursor.BitPosition - 1);
					}
				}

				public BarredCellsElement()
				{
				}
			}

			/// <summary>
			/// Represents the detected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DetectedCellsElement
			{
				private ushort m_sssPeakValue;
				private ushort m_cellId;
				private LteCyclicPrefix m_cyclicPrefixUsed;
				private HalfFrameHypothesis m_halfFrameHypothesis;
				private ushort m_earfcn;
				private uint m_rx0LnaOffset;
				private uint m_rx1LnaOffset;
				private ulong m_boundary;
				private uint m_minFrameBoundary;
				private uint m_maxFrameBoundary;

				public ushort SssPeakValue
				{
					get
					{
						return m_sssPeakValue;
					}
					internal set
					{
						m_sssPeakValue = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public LteCyclicPrefix CyclicPrefixUsed
				{
					get
					{
						return m_cyclicPrefixUsed;
					}
					internal set
					{
						m_cyclicPrefixUsed = value;
					}
				}

				public HalfFrameHypothesis HalfFrameHypothesis
				{
					get
					{
						return m_halfFrameHypothesis;
					}
					internal set
					{
						m_halfFrameHypothesis = value;
					}
				}

				public ushort EARFCN
				{
					get
					{
						return m_earfcn;
					}
					internal set
					{
						m_earfcn = value;
					}
				}

				public uint Rx0LNAOffset
				{
					get
					{
						return m_rx0LnaOffset;
					}
					internal set
					{
						m_rx0LnaOffset = value;
					}
				}

				public uint Rx1LNAOffset
				{
					get
					{
						return m_rx1LnaOffset;
					}
					internal set
					{
						m_rx1LnaOffset = value;
					}
				}

				public ulong Boundary
				{
					get
					{
						return m_boundary;
					}
					internal set
					{
						m_boundary = value;
					}
				}

				public uint MinFrameBoundary
				{
					get
					{
						return m_minFrameBoundary;
					}
					internal set
					{
						m_minFrameBoundary = value;
					}
				}

				public uint MaxFrameBoundary
				{
					get
					{
						return m_maxFrameBoundary;
					}
					internal set
					{
						m_maxFrameBoundary = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					SssPeakValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					int cyclicPrefix = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					CyclicPrefixUsed = (LteCyclicPrefix)cyclicPrefix;
					int halfFrame = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					this.HalfFrameHypothesis = (HalfFrameHypothesis)halfFrame;
					bitCursor.Move(5);
					cursor.Move(16);
					EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					Rx0LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx1LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Boundary = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
					MinFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MaxFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}

				public DetectedCellsElement()
				{
				}
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion41
		{
			private System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> m_barredCells;

			private System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> m_detectedCells;

			private System.Collections.ObjectModel.ReadOnlyCollection<IcCellsElement> m_icCells;

			private System.Collections.ObjectModel.ReadOnlyCollection<RedetectedCellsElement> m_redetectedCells;

			private byte m_numberOfBarredCells;

			private byte m_numberOfDetectedCells;

			private byte m_numberOfIcCells;

			private byte m_numberOfRedetectedCells;

			public byte NumberOfBarredCells
			{
				get
				{
					return m_numberOfBarredCells;
				}
				internal set
				{
					m_numberOfBarredCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement> BarredCells
			{
				get
				{
					if (m_barredCells == null)
					{
						m_barredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(new System.Collections.Generic.List<BarredCellsElement>());
					}
					return m_barredCells;
				}
				internal set
				{
					m_barredCells = value;
				}
			}

			public byte NumberOfDetectedCells
			{
				get
				{
					return m_numberOfDetectedCells;
				}
				internal set
				{
					m_numberOfDetectedCells = value;
				}
			}

			public byte NumberOfIcCells
			{
				get
				{
					return m_numberOfIcCells;
				}
				internal set
				{
					m_numberOfIcCells = value;
				}
			}

			public byte NumberOfRedetectedCells
			{
				get
				{
					return m_numberOfRedetectedCells;
				}
				internal set
				{
					m_numberOfRedetectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement> DetectedCells
			{
				get
				{
					if (m_detectedCells == null)
					{
						m_detectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(new System.Collections.Generic.List<DetectedCellsElement>());
					}
					return m_detectedCells;
				}
				internal set
				{
					m_detectedCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<IcCellsElement> IcCells
			{
				get
				{
					if (m_icCells == null)
					{
						m_icCells = new System.Collections.ObjectModel.ReadOnlyCollection<IcCellsElement>(new System.Collections.Generic.List<IcCellsElement>());
					}
					return m_icCells;
				}
				internal set
				{
					m_icCells = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<RedetectedCellsElement> RedetectedCells
			{
				get
				{
					if (m_redetectedCells == null)
					{
						m_redetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<RedetectedCellsElement>(new System.Collections.Generic.List<RedetectedCellsElement>());
					}
					return m_redetectedCells;
				}
				internal set
				{
					m_redetectedCells = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] buffer = new byte[3];
				NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(24, true);
				buffer[0] = (byte)(bits >> 16 & 0xFFu);
				buffer[1] = (byte)(bits >> 8 & 0xFFu);
				buffer[2] = (byte)(bits & 0xFFu);
				bitCursor.Move(19);
				NumberOfBarredCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 5);
				if (NumberOfBarredCells > 16)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 62483), (object)NumberOfBarredCells, gnga8s.qfuvok("", 63570), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(256);
				try
				{
					int capacity = NumberOfBarredCells <= 16 ? NumberOfBarredCells : 16;
					System.Collections.Generic.List<BarredCellsElement> list = new System.Collections.Generic.List<BarredCellsElement>(capacity);
					for (int i = 0; i < 16 && i < NumberOfBarredCells; i++)
					{
						BarredCellsElement barredCellsElement = new BarredCellsElement();
						barredCellsElement.Decode(frame, cursor, context);
						list.Add(barredCellsElement);
					}
					BarredCells = new System.Collections.ObjectModel.ReadOnlyCollection<BarredCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				uint bits2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] buffer2 = new byte[4];
				NORRIRA.DataModel.Cursor bitCursor2 = new NORRIRA.DataModel.ReverseCursor(32, true);
				buffer2[0] = (byte)(bits2 >> 24 & 0xFFu);
				buffer2[1] = (byte)(bits2 >> 16 & 0xFFu);
				buffer2[2] = (byte)(bits2 >> 8 & 0xFFu);
				buffer2[3] = (byte)(bits2 & 0xFFu);
				bitCursor2.Move(17);
				NumberOfDetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfDetectedCells > 8)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 50101), (object)NumberOfDetectedCells, gnga8s.qfuvok("", 2929), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				NumberOfIcCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfIcCells > 6)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 12456), (object)NumberOfIcCells, gnga8s.qfuvok("", 49054), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				NumberOfRedetectedCells = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer2, bitCursor2, 5);
				if (NumberOfRedetectedCells > 6)
				{
					context.AddRangeFaultWarning(gnga8s.qfuvok("", 17146), (object)NumberOfRedetectedCells, gnga8s.qfuvok("", 49054), cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
				cursor.PushBitLimit(2048);
				try
				{
					int capacity = NumberOfDetectedCells <= 8 ? NumberOfDetectedCells : 8;
					System.Collections.Generic.List<DetectedCellsElement> list = new System.Collections.Generic.List<DetectedCellsElement>(capacity);
					for (int i = 0; i < 8 && i < NumberOfDetectedCells; i++)
					{
						DetectedCellsElement detectedCellsElement = new DetectedCellsElement();
						detectedCellsElement.Decode(frame, cursor, context);
						list.Add(detectedCellsElement);
					}
					DetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<DetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				cursor.PushBitLimit(2304);
				try
				{
					int capacity = NumberOfIcCells <= 6 ? NumberOfIcCells : 6;
					System.Collections.Generic.List<IcCellsElement> list = new System.Collections.Generic.List<IcCellsElement>(capacity);
					for (int i = 0; i < 6 && i < NumberOfIcCells; i++)
					{
						IcCellsElement icCellsElement = new IcCellsElement();
						icCellsElement.Decode(frame, cursor, context);
						list.Add(icCellsElement);
					}
					IcCells = new System.Collections.ObjectModel.ReadOnlyCollection<IcCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
				cursor.PushBitLimit(196);
				try
				{
					int capacity = NumberOfRedetectedCells <= 6 ? NumberOfRedetectedCells : 6;
					System.Collections.Generic.List<RedetectedCellsElement> list = new System.Collections.Generic.List<RedetectedCellsElement>(capacity);
					for (int i = 0; i < 6 && i < NumberOfRedetectedCells; i++)
					{
						RedetectedCellsElement redetectedCellsElement = new RedetectedCellsElement();
						redetectedCellsElement.Decode(frame, cursor, context);
						list.Add(redetectedCellsElement);
					}
					RedetectedCells = new System.Collections.ObjectModel.ReadOnlyCollection<RedetectedCellsElement>(list);
				}
				finally
				{
					cursor.PopBitLimit();
				}
			}

			public TagVersion41()
			{
			}

			/// <summary>
			/// Represents the barred cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class BarredCellsElement
			{
				private ushort m_barredCellId;

				public ushort BarredCellId
				{
					get
					{
						return m_barredCellId;
					}
					internal set
					{
						m_barredCellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					bitCursor.Move(7);
					BarredCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					if (BarredCellId > 511)
					{
						context.AddRangeFaultWarning(gnga8s.qfuvok("", 40236), (object)BarredCellId, gnga8s.qfuvok("", 7248), cursor.BitPosition - 9, cursor.BitPosition - 1);
					}
				}

				public BarredCellsElement()
				{
				}
			}

			/// <summary>
			/// Represents the detected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class DetectedCellsElement
			{
				private ushort m_sssPeakValue;
				private ushort m_cellId;
				private LteCyclicPrefix m_cyclicPrefixUsed;
				private HalfFrameHypothesis m_halfFrameHypothesis;
				private ushort m_earfcn;
				private uint m_rx0LnaOffset;
				private uint m_rx1LnaOffset;
				private ulong m_boundary;
				private uint m_minFrameBoundary;
				private uint m_maxFrameBoundary;

				public ushort SssPeakValue
				{
					get
					{
						return m_sssPeakValue;
					}
					internal set
					{
						m_sssPeakValue = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public LteCyclicPrefix CyclicPrefixUsed
				{
					get
					{
						return m_cyclicPrefixUsed;
					}
					internal set
					{
						m_cyclicPrefixUsed = value;
					}
				}

				public HalfFrameHypothesis HalfFrameHypothesis
				{
					get
					{
						return m_halfFrameHypothesis;
					}
					internal set
					{
						m_halfFrameHypothesis = value;
					}
				}

				public ushort EARFCN
				{
					get
					{
						return m_earfcn;
					}
					internal set
					{
						m_earfcn = value;
					}
				}

				public uint Rx0LNAOffset
				{
					get
					{
						return m_rx0LnaOffset;
					}
					internal set
					{
						m_rx0LnaOffset = value;
					}
				}

				public uint Rx1LNAOffset
				{
					get
					{
						return m_rx1LnaOffset;
					}
					internal set
					{
						m_rx1LnaOffset = value;
					}
				}

				public ulong Boundary
				{
					get
					{
						return m_boundary;
					}
					internal set
					{
						m_boundary = value;
					}
				}

				public uint MinFrameBoundary
				{
					get
					{
						return m_minFrameBoundary;
					}
					internal set
					{
						m_minFrameBoundary = value;
					}
				}

				public uint MaxFrameBoundary
				{
					get
					{
						return m_maxFrameBoundary;
					}
					internal set
					{
						m_maxFrameBoundary = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					SssPeakValue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] buffer = new byte[2];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
					buffer[0] = (byte)(bits >> 8 & 0xFFu);
					buffer[1] = (byte)(bits & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					int cyclicPrefix = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					CyclicPrefixUsed = (LteCyclicPrefix)cyclicPrefix;
					int halfFrame = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 1);
					this.HalfFrameHypothesis = (HalfFrameHypothesis)halfFrame;
					bitCursor.Move(5);
					cursor.Move(16);
					EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					Rx0LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx1LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Boundary = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
					MinFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MaxFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}

				public DetectedCellsElement()
				{
				}
			}

			/// <summary>
			/// Represents the interference-cancelled cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class IcCellsElement
			{
				private uint m_sinr;
				private uint m_minSinr;
				private uint m_maxSinr;
				private ushort m_cellId;
				private ushort m_earfcn;
				private uint m_power;
				private uint m_minPower;
				private uint m_maxPower;
				private uint m_rx0LnaOffset;
				private uint m_rx1LnaOffset;
				private uint m_boundary;
				private uint m_minFrameBoundary;
				private uint m_maxFrameBoundary;

				public uint Sinr
				{
					get
					{
						return m_sinr;
					}
					internal set
					{
						m_sinr = value;
					}
				}

				public uint MinSinr
				{
					get
					{
						return m_minSinr;
					}
					internal set
					{
						m_minSinr = value;
					}
				}

				public uint MaxSinr
				{
					get
					{
						return m_maxSinr;
					}
					internal set
					{
						m_maxSinr = value;
					}
				}

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public ushort EARFCN
				{
					get
					{
						return m_earfcn;
					}
					internal set
					{
						m_earfcn = value;
					}
				}

				public uint Power
				{
					get
					{
						return m_power;
					}
					internal set
					{
						m_power = value;
					}
				}

				public uint MinPower
				{
					get
					{
						return m_minPower;
					}
					internal set
					{
						m_minPower = value;
					}
				}

				public uint MaxPower
				{
					get
					{
						return m_maxPower;
					}
					internal set
					{
						m_maxPower = value;
					}
				}

				public uint Rx0LNAOffset
				{
					get
					{
						return m_rx0LnaOffset;
					}
					internal set
					{
						m_rx0LnaOffset = value;
					}
				}

				public uint Rx1LNAOffset
				{
					get
					{
						return m_rx1LnaOffset;
					}
					internal set
					{
						m_rx1LnaOffset = value;
					}
				}

				public uint Boundary
				{
					get
					{
						return m_boundary;
					}
					internal set
					{
						m_boundary = value;
					}
				}

				public uint MinFrameBoundary
				{
					get
					{
						return m_minFrameBoundary;
					}
					internal set
					{
						m_minFrameBoundary = value;
					}
				}

				public uint MaxFrameBoundary
				{
					get
					{
						return m_maxFrameBoundary;
					}
					internal set
					{
						m_maxFrameBoundary = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					Sinr = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MinSinr = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MaxSinr = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					CellId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					Power = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MinPower = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MaxPower = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx0LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Rx1LNAOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					Boundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MinFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					MaxFrameBoundary = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}

				public IcCellsElement()
				{
				}
			}

			/// <summary>
			/// Represents the redetected cells in SSS Results.
			/// </summary>
			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class RedetectedCellsElement
			{
				private ushort m_cellId;

				public ushort CellId
				{
					get
					{
						return m_cellId;
					}
					internal set
					{
						m_cellId = value;
					}
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					uint bits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
					byte[] buffer = new byte[4];
					NORRIRA.DataModel.Cursor bitCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
					buffer[0] = (byte)(bits >> 24 & 0xFFu);
					buffer[1] = (byte)(bits >> 16 & 0xFFu);
					buffer[2] = (byte)(bits >> 8 & 0xFFu);
					buffer[3] = (byte)(bits & 0xFFu);
					CellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, bitCursor, 9);
					bitCursor.Move(23);
				}
			}
		}
	}
}
