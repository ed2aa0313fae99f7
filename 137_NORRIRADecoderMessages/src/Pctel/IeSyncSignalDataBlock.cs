#pragma warning disable 1591
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSyncSignalDataBlock
    {
        // Fields for: DataBlockSize
        private ushort fieldDataBlockSize;
        // Fields for: DetectionRate
        private byte fieldDetectionRate;
        // Fields for: DataBlockStatus
        private byte fieldDataBlockStatus;
        // Fields for: CellId
        private ushort fieldCellId;
        // Fields for: UniqueId
        private ushort fieldUniqueId;
        // Fields for: CyclicPrefix
        private byte fieldCyclicPrefix;
        // Fields for: NumberOfAntennaPorts
        private byte fieldNumberOfAntennaPorts;
        // Fields for: Reserved
        private ushort fieldReserved;
        // Fields for: OptionalSCH_DB
        private TagSCH_DB fieldOptionalSCH_DB;
        // Fields for: OptionalTIME_OFFSET
        private TagTIME_OFFSET fieldOptionalTIME_OFFSET;
        // Fields for: OptionalPSCH_RQ_RP
        private TagPSCH_RQ_RP fieldOptionalPSCH_RQ_RP;
        // Fields for: OptionalSSCH_RQ_RP
        private TagSSCH_RQ_RP fieldOptionalSSCH_RQ_RP;
        // Fields for: OptionalSCH_CINR
        private TagSCH_CINR fieldOptionalSCH_CINR;
        // Fields for: OptionalPSCH_RP
        private TagPSCH_RP fieldOptionalPSCH_RP;
        // Fields for: OptionalPSCH_RQ
        private TagPSCH_RQ fieldOptionalPSCH_RQ;
        // Fields for: OptionalSSCH_RP
        private TagSSCH_RP fieldOptionalSSCH_RP;
        // Fields for: OptionalSSCH_RQ
        private TagSSCH_RQ fieldOptionalSSCH_RQ;

        // FrameCalls for: DataBlockSize
        public ushort DataBlockSize
        {
            get { return this.fieldDataBlockSize; }
            internal set { this.fieldDataBlockSize = value;  }
        }
        // FrameCalls for: DetectionRate
        public byte DetectionRate
        {
            get { return this.fieldDetectionRate; }
            internal set { this.fieldDetectionRate = value;  }
        }
        // FrameCalls for: DataBlockStatus
        public byte DataBlockStatus
        {
            get { return this.fieldDataBlockStatus; }
            internal set { this.fieldDataBlockStatus = value;  }
        }
        // FrameCalls for: CellId
        public ushort CellId
        {
            get { return this.fieldCellId; }
            internal set { this.fieldCellId = value;  }
        }
        // FrameCalls for: UniqueId
        public ushort UniqueId
        {
            get { return this.fieldUniqueId; }
            internal set { this.fieldUniqueId = value;  }
        }
        // FrameCalls for: CyclicPrefix
        public byte CyclicPrefix
        {
            get { return this.fieldCyclicPrefix; }
            internal set { this.fieldCyclicPrefix = value;  }
        }
        // FrameCalls for: NumberOfAntennaPorts
        public byte NumberOfAntennaPorts
        {
            get { return this.fieldNumberOfAntennaPorts; }
            internal set { this.fieldNumberOfAntennaPorts = value;  }
        }
        // FrameCalls for: Reserved
        public ushort Reserved
        {
            get { return this.fieldReserved; }
            internal set { this.fieldReserved = value;  }
        }
        // FrameCalls for: OptionalSCH_DB
        public TagSCH_DB OptionalSCH_DB
        {
            get { return this.fieldOptionalSCH_DB; }
            internal set { this.fieldOptionalSCH_DB = value;  }
        }
        // FrameCalls for: OptionalTIME_OFFSET
        public TagTIME_OFFSET OptionalTIME_OFFSET
        {
            get { return this.fieldOptionalTIME_OFFSET; }
            internal set { this.fieldOptionalTIME_OFFSET = value;  }
        }
        // FrameCalls for: OptionalPSCH_RQ_RP
        public TagPSCH_RQ_RP OptionalPSCH_RQ_RP
        {
            get { return this.fieldOptionalPSCH_RQ_RP; }
            internal set { this.fieldOptionalPSCH_RQ_RP = value;  }
        }
        // FrameCalls for: OptionalSSCH_RQ_RP
        public TagSSCH_RQ_RP OptionalSSCH_RQ_RP
        {
            get { return this.fieldOptionalSSCH_RQ_RP; }
            internal set { this.fieldOptionalSSCH_RQ_RP = value;  }
        }
        // FrameCalls for: OptionalSCH_CINR
        public TagSCH_CINR OptionalSCH_CINR
        {
            get { return this.fieldOptionalSCH_CINR; }
            internal set { this.fieldOptionalSCH_CINR = value;  }
        }
        // FrameCalls for: OptionalPSCH_RP
        public TagPSCH_RP OptionalPSCH_RP
        {
            get { return this.fieldOptionalPSCH_RP; }
            internal set { this.fieldOptionalPSCH_RP = value;  }
        }
        // FrameCalls for: OptionalPSCH_RQ
        public TagPSCH_RQ OptionalPSCH_RQ
        {
            get { return this.fieldOptionalPSCH_RQ; }
            internal set { this.fieldOptionalPSCH_RQ = value;  }
        }
        // FrameCalls for: OptionalSSCH_RP
        public TagSSCH_RP OptionalSSCH_RP
        {
            get { return this.fieldOptionalSSCH_RP; }
            internal set { this.fieldOptionalSSCH_RP = value;  }
        }
        // FrameCalls for: OptionalSSCH_RQ
        public TagSSCH_RQ OptionalSSCH_RQ
        {
            get { return this.fieldOptionalSSCH_RQ; }
            internal set { this.fieldOptionalSSCH_RQ = value;  }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode)
        {
			this.DataBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			cursor.PushBitLimit(8 * this.DataBlockSize - 16);
			try
			{
				this.DetectionRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.DataBlockStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (this.CellId > 503)
				{
					context.AddRangeFaultWarning("PCI out of range", this.CellId, "PCI range: 0-503",
						cursor.BitPosition - 16, cursor.BitPosition - 1);
				}

				this.UniqueId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.CyclicPrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NumberOfAntennaPorts = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				if (DataMode == 13 && this.DataBlockSize == 26)
				{
					TagSCH_DB valSCH_DB = new TagSCH_DB();
					valSCH_DB.Decode(frame, cursor, context);
					this.OptionalSCH_DB = valSCH_DB;
				}
				else
				{
					if ((DataMode & 1) == 1)
					{
						TagTIME_OFFSET valTIME_OFFSET = new TagTIME_OFFSET();
						valTIME_OFFSET.Decode(frame, cursor, context);
						this.OptionalTIME_OFFSET = valTIME_OFFSET;
					}
					if ((DataMode & 2) == 2)
					{
						TagPSCH_RQ_RP valPSCH_RQ_RP = new TagPSCH_RQ_RP();
						valPSCH_RQ_RP.Decode(frame, cursor, context);
						this.OptionalPSCH_RQ_RP = valPSCH_RQ_RP;
					}
					if ((DataMode & 4) == 4)
					{
						TagSSCH_RQ_RP valSSCH_RQ_RP = new TagSSCH_RQ_RP();
						valSSCH_RQ_RP.Decode(frame, cursor, context);
						this.OptionalSSCH_RQ_RP = valSSCH_RQ_RP;
					}
					if ((DataMode & 8) == 8)
					{
						TagSCH_CINR valSCH_CINR = new TagSCH_CINR();
						valSCH_CINR.Decode(frame, cursor, context);
						this.OptionalSCH_CINR = valSCH_CINR;
					}
					if ((DataMode & 256) == 256)
					{
						TagPSCH_RP valPSCH_RP = new TagPSCH_RP();
						valPSCH_RP.Decode(frame, cursor, context);
						this.OptionalPSCH_RP = valPSCH_RP;
					}
					if ((DataMode & 512) == 512)
					{
						TagPSCH_RQ valPSCH_RQ = new TagPSCH_RQ();
						valPSCH_RQ.Decode(frame, cursor, context);
						this.OptionalPSCH_RQ = valPSCH_RQ;
					}
					if ((DataMode & 1024) == 1024)
					{
						TagSSCH_RP valSSCH_RP = new TagSSCH_RP();
						valSSCH_RP.Decode(frame, cursor, context);
						this.OptionalSSCH_RP = valSSCH_RP;
					}
					if ((DataMode & 2048) == 2048)
					{
						TagSSCH_RQ valSSCH_RQ = new TagSSCH_RQ();
						valSSCH_RQ.Decode(frame, cursor, context);
						this.OptionalSSCH_RQ = valSSCH_RQ;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
        }

        // Class SCH_DB
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagSCH_DB
        {
            // Fields for: TimeOffset
            private UInt32 fieldTimeOffset;
            // Fields for: PSCH_RP_x100
            private Int16 fieldPSCH_RP_x100;
            // Fields for: PSCH_RQ_x100
            private Int16 fieldPSCH_RQ_x100;
            // Fields for: SSCH_RP_x100
            private Int16 fieldSSCH_RP_x100;
            // Fields for: SSCH_RQ_x100
            private Int16 fieldSSCH_RQ_x100;
            // Fields for: SCH_CINR_x100
            private Int16 fieldSCH_CINR_x100;

            // FrameCalls for: TimeOffset
            public UInt32 TimeOffset
            {
                get { return this.fieldTimeOffset; }
                internal set { this.fieldTimeOffset = value;  }
            }
            // FrameCalls for: PSCH_RP_x100
            public Int16 PSCH_RP_x100
            {
                get { return this.fieldPSCH_RP_x100; }
                internal set { this.fieldPSCH_RP_x100 = value;  }
            }
            // FrameCalls for: PSCH_RQ_x100
            public Int16 PSCH_RQ_x100
            {
                get { return this.fieldPSCH_RQ_x100; }
                internal set { this.fieldPSCH_RQ_x100 = value;  }
            }
            // FrameCalls for: SSCH_RP_x100
            public Int16 SSCH_RP_x100
            {
                get { return this.fieldSSCH_RP_x100; }
                internal set { this.fieldSSCH_RP_x100 = value;  }
            }
            // FrameCalls for: SSCH_RQ_x100
            public Int16 SSCH_RQ_x100
            {
                get { return this.fieldSSCH_RQ_x100; }
                internal set { this.fieldSSCH_RQ_x100 = value;  }
            }
            // FrameCalls for: SCH_CINR_x100
            public Int16 SCH_CINR_x100
            {
                get { return this.fieldSCH_CINR_x100; }
                internal set { this.fieldSCH_CINR_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.TimeOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

				if (this.TimeOffset > 307199)
				{
					context.AddRangeFaultWarning("TimeOffset Overflow detected", this.TimeOffset, "max=307199",
								cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
				this.PSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.PSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SCH_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class TIME_OFFSET
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagTIME_OFFSET
        {
            // Fields for: TimeOffset
            private UInt32 fieldTimeOffset;

            // FrameCalls for: TimeOffset
            public UInt32 TimeOffset
            {
                get { return this.fieldTimeOffset; }
                internal set { this.fieldTimeOffset = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.TimeOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				if (this.TimeOffset > 307199)
				{
					context.AddRangeFaultWarning("TimeOffset Overflow detected", this.TimeOffset, "max=307199",
								cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
			}
        }
        // Class PSCH_RQ_RP
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPSCH_RQ_RP
        {
            // Fields for: PSCH_RQ_x100
            private Int16 fieldPSCH_RQ_x100;
            // Fields for: PSCH_RP_x100
            private Int16 fieldPSCH_RP_x100;

            // FrameCalls for: PSCH_RQ_x100
            public Int16 PSCH_RQ_x100
            {
                get { return this.fieldPSCH_RQ_x100; }
                internal set { this.fieldPSCH_RQ_x100 = value;  }
            }
            // FrameCalls for: PSCH_RP_x100
            public Int16 PSCH_RP_x100
            {
                get { return this.fieldPSCH_RP_x100; }
                internal set { this.fieldPSCH_RP_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.PSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class SSCH_RQ_RP
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagSSCH_RQ_RP
        {
            // Fields for: SSCH_RQ_x100
            private Int16 fieldSSCH_RQ_x100;
            // Fields for: SSCH_RP_x100
            private Int16 fieldSSCH_RP_x100;

            // FrameCalls for: SSCH_RQ_x100
            public Int16 SSCH_RQ_x100
            {
                get { return this.fieldSSCH_RQ_x100; }
                internal set { this.fieldSSCH_RQ_x100 = value;  }
            }
            // FrameCalls for: SSCH_RP_x100
            public Int16 SSCH_RP_x100
            {
                get { return this.fieldSSCH_RP_x100; }
                internal set { this.fieldSSCH_RP_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class SCH_CINR
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagSCH_CINR
        {
            // Fields for: SCH_CINR_x100
            private Int16 fieldSCH_CINR_x100;

            // FrameCalls for: SCH_CINR_x100
            public Int16 SCH_CINR_x100
            {
                get { return this.fieldSCH_CINR_x100; }
                internal set { this.fieldSCH_CINR_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SCH_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class PSCH_RP
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPSCH_RP
        {
            // Fields for: PSCH_RP_x100
            private Int16 fieldPSCH_RP_x100;

            // FrameCalls for: PSCH_RP_x100
            public Int16 PSCH_RP_x100
            {
                get { return this.fieldPSCH_RP_x100; }
                internal set { this.fieldPSCH_RP_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class PSCH_RQ
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPSCH_RQ
        {
            // Fields for: PSCH_RQ_x100
            private Int16 fieldPSCH_RQ_x100;

            // FrameCalls for: PSCH_RQ_x100
            public Int16 PSCH_RQ_x100
            {
                get { return this.fieldPSCH_RQ_x100; }
                internal set { this.fieldPSCH_RQ_x100 = value;  }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
        // Class SSCH_RP
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagSSCH_RP
        {
            // Fields for: SSCH_RP_x100
            private Int16 fieldSSCH_RP_x100;

            // FrameCalls for: SSCH_RP_x100
            public Int16 SSCH_RP_x100
            {
                get { return this.fieldSSCH_RP_x100; }
                internal set { this.fieldSSCH_RP_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SSCH_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
        // Class SSCH_RQ
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagSSCH_RQ
        {
            // Fields for: SSCH_RQ_x100
            private Int16 fieldSSCH_RQ_x100;

            // FrameCalls for: SSCH_RQ_x100
            public Int16 SSCH_RQ_x100
            {
                get { return this.fieldSSCH_RQ_x100; }
                internal set { this.fieldSSCH_RQ_x100 = value;  }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.SSCH_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
        }
    }
}
