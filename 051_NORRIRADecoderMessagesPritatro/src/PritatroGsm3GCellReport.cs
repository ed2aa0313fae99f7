namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Collections.ObjectModel;
    // Interfaces
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using static NORRIRA.Core.Utils.Logger.LoggingUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// DecodedMessage: PritatroGsm3GCellReport
    /// PCM: PCM Type 0x8206
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM 3G Cell Report")]
    [MessageAttribute((IdentityRepository.MessageIdentity)0x8206)]
	[ParentMessageAttribute(new ushort[] { 3, 1033 }, typeof(PritatroGeneralFormatMessage))]
    [Serializable]
    public class PritatroGsm3GCellReport : PritatroGeneralFormatMessage
    {

        #region Fields

        private ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement> m_uarfcns; 

        private byte m_noOfUarfcns;

        private byte m_measurementType;
        private IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Identifies the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return InternalCreateMessage(manager, data, typeof(PritatroGsm3GCellReport));
        }

        /// <summary>
        /// Creates the message
        /// </summary>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PritatroGsm3GCellReport(identity, data);
        }

        protected PritatroGsm3GCellReport(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Properties [Public]
		/// <summary>
		/// Property: NoOfUarfcns , Data Type: uint8
		/// </summary>
		public byte NoOfUarfcns
		{
			get
			{
				return this.m_noOfUarfcns;
			}
			internal set
			{
				this.m_noOfUarfcns = value;
			}
		}
		/// <summary>
		/// Property: MeasurementType , Data Type: uint8
		/// </summary>
		public byte MeasurementType
		{
			get
			{
				return this.m_measurementType;
			}
			internal set
			{
				this.m_measurementType = value;
			}
		}
		/// <summary>
		/// Property: Uarfcns, IE
		/// </summary>
		public ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement> Uarfcns
		{
			get
			{
				if (this.m_uarfcns == null)
				{
                    List<PritatroGsm3GCellReport.UarfcnsElement> tempList = new List<PritatroGsm3GCellReport.UarfcnsElement>();
					this.m_uarfcns = new ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement>(tempList);
				}
				return this.m_uarfcns;
			}
			internal set
			{
				this.m_uarfcns = value;
			}
		}

		/// <summary>
		/// Property: stopSyncPattern, IE
		/// </summary>
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return this.m_stopSyncPattern;
			}
			internal set
			{
				this.m_stopSyncPattern = value;
			}
		}
        #endregion

        #region Methods [Internal]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NoOfUarfcns = frame.Data.ToByteBigEndian(cursor);
            if(NoOfUarfcns < 1 || NoOfUarfcns > 3)
            {
                context.AddRangeFaultWarning("NoOfUarfcns", this.NoOfUarfcns, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.MeasurementType = frame.Data.ToByteBigEndian(cursor);
            if(MeasurementType > 1)
            {
                context.AddRangeFaultWarning("MeasurementType", this.MeasurementType, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int count = NoOfUarfcns > 3 ? 3 : NoOfUarfcns;
            List<PritatroGsm3GCellReport.UarfcnsElement> list = new List<PritatroGsm3GCellReport.UarfcnsElement>(count);
			for (int index = 0; index < count; index++)
			{
                PritatroGsm3GCellReport.UarfcnsElement element = new PritatroGsm3GCellReport.UarfcnsElement();
				element.Decode(frame, cursor, context);
				list.Add(element);
			}
                this.Uarfcns = new ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement>(list);
            IeStopSyncPattern ielocalstopSyncPattern = new IeStopSyncPattern();
            ielocalstopSyncPattern.Decode(frame,cursor,context);
            this.stopSyncPattern = ielocalstopSyncPattern;
        }

        #endregion

        
        #region ComplexClassElement
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class UarfcnsElement
        {
            #region Fields

            private ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement.CellsElement> m_cells;

            private ushort m_uarfcn;

            private sbyte m_utraCarrierRssi;

            private byte m_noOfCells;

            #endregion


            #region Properties [Public]
			/// <summary>
			/// Property: UARFCN , Data Type: uint16
			/// </summary>
			public ushort UARFCN
			{
				get
				{
					return this.m_uarfcn;
				}
				internal set
				{
					this.m_uarfcn = value;
				}
			}
			/// <summary>
			/// Property: UtraCarrierRssi , Data Type: int8
			/// </summary>
			public sbyte UtraCarrierRssi
			{
				get
				{
					return this.m_utraCarrierRssi;
				}
                internal set
                {
                    this.m_utraCarrierRssi = value;
                }
            }
            public byte NoOfCells
            {
                get
                {
                    return this.m_noOfCells;
                }
                internal set
                {
                    this.m_noOfCells = value;
                }
            }

			/// <summary>
			/// Property: Cells, IE
			/// </summary>
			public ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement.CellsElement> Cells
			{
				get
				{
					if (this.m_cells == null)
					{
                        List<PritatroGsm3GCellReport.UarfcnsElement.CellsElement> tempList = new List<PritatroGsm3GCellReport.UarfcnsElement.CellsElement>();
						this.m_cells = new ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement.CellsElement>(tempList);
					}
					return this.m_cells;
				}
				internal set
				{
					this.m_cells = value;
				}
			}
            #endregion

            #region Methods [Internal]
            /// <summary>
            /// Decodes the element
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.UARFCN = frame.Data.ToUInt16BigEndian(cursor);
                if(UARFCN > 16383)
                {
                    context.AddRangeFaultWarning("UARFCN", this.UARFCN, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.UtraCarrierRssi = frame.Data.ToSByteBigEndian(cursor);
                this.NoOfCells = frame.Data.ToByteBigEndian(cursor);
                if(NoOfCells > 64)
                {
                    context.AddRangeFaultWarning("NoOfCells", this.NoOfCells, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                int count = NoOfCells > 64 ? 64 : NoOfCells;
                List<PritatroGsm3GCellReport.UarfcnsElement.CellsElement> list = new List<PritatroGsm3GCellReport.UarfcnsElement.CellsElement>(count);
			    for (int index = 0; index < count; index++)
			    {
                    PritatroGsm3GCellReport.UarfcnsElement.CellsElement element = new PritatroGsm3GCellReport.UarfcnsElement.CellsElement();
				    element.Decode(frame, cursor, context);
				    list.Add(element);
                }
                this.Cells = new ReadOnlyCollection<PritatroGsm3GCellReport.UarfcnsElement.CellsElement>(list);
            }

            #endregion

			#region Constructors and destructors

			/// <summary>
			/// Constructor
            /// </summary>
			public UarfcnsElement()
			{
			}

			#endregion
			#region ComplexClassElement
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]

			public class CellsElement
			{
				#region Fields

                 private ushort m_scramblingCode;

                 private byte m_detectFlag;

                 private sbyte m_measurementValue;

				#endregion
                #region Properties [Public]
				/// <summary>
				/// Property: ScramblingCode , Data Type: uint16
				/// </summary>
				public ushort ScramblingCode
				{
					get
					{
						return this.m_scramblingCode;
					}
					internal set
					{
						this.m_scramblingCode = value;
					}
				}

				/// <summary>
				/// Property: DetectFlag , Data Type: uint8
				/// </summary>
				public byte DetectFlag
				{
					get
					{
						return this.m_detectFlag;
					}
                    internal set
                    {
                        this.m_detectFlag = value;
                    }
                }

				/// <summary>
				/// Property: MeasurementValue , Data Type: int8
				/// </summary>
				public sbyte MeasurementValue
				{
					get
					{
						return this.m_measurementValue;
					}
					internal set
					{
						this.m_measurementValue = value;
					}
				}
                #endregion

                #region Methods [Public]

                /// <summary>
                /// Decodes the element
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ScramblingCode = frame.Data.ToUInt16BigEndian(cursor);
                    if(ScramblingCode > 8191)
                    {
                        context.AddRangeFaultWarning("ScramblingCode", this.ScramblingCode, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                    this.DetectFlag = frame.Data.ToByteBigEndian(cursor);
                    if(DetectFlag > 3)
                    {
                        context.AddRangeFaultWarning("DetectFlag", this.DetectFlag, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    this.MeasurementValue = frame.Data.ToSByteBigEndian(cursor);
                }

                #endregion
                #region Constructors and destructors

                /// <summary>
                /// Constructor
                /// </summary>
                public CellsElement()
                {
                }

                #endregion
            }
			#endregion
        }
        #endregion
    }
}
