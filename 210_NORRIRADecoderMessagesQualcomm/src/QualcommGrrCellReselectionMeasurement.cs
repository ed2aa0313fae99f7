#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    
    /// <summary>GrrCellReselectionMeasurement enhances QualcommGsmLogrecordMessage and is used to decode messages with identity QualcommGrrCellReselectionMeasurement</summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GRR Cell Reselection Measurement")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(20988, typeof(QualcommGsmLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34556)]
    public class QualcommGrrCellReselectionMeasurement : QualcommGsmLogrecordMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeNeighborCell> m_neighborCell_array;

        /// <summary>Identifies the message based on the bytes in the frame. Internal use only!</summary>
        /// <param name="manager">The hierarchy manager used when creating the message.</param>
        /// <param name="cursor">The cursor used to read the data in the frame.</param>
        /// <param name="data">The frame containing the message to identify</param>
        /// <param name="context">The message identification context containing logging facilities.</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGrrCellReselectionMeasurement));
        }
        
        /// <summary>Creates an instance of this object. Internal use only!</summary>
        /// <param name="identity">The identity of the message to be created.</param>
        /// <param name="data">The unparsed message.</param>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommGrrCellReselectionMeasurement(identity, data);
        }
        
        /// <summary>Instantiates a GrrCellReselectionMeasurement object</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame containing this message.</param>
        protected QualcommGrrCellReselectionMeasurement(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        private IeQualcommArfcn m_servingBcchArfcn;

        /// <summary>ARFCN (BCCH) of the serving cell</summary>
        public IeQualcommArfcn ServingBcchArfcn
        {
            get
            {
                return this.m_servingBcchArfcn;
            }
            internal set
            {
                this.m_servingBcchArfcn = value;
            }
        }
        
        private IeQualcommArfcn m_servingPbcchArfcn;

        /// <summary>ARFCN (PBCCH) of the serving cell</summary>
        public IeQualcommArfcn ServingPbcchArfcn
        {
            get
            {
                return this.m_servingPbcchArfcn;
            }
            internal set
            {
                this.m_servingPbcchArfcn = value;
            }
        }
        
        private byte m_servingPriorityClass;

        /// <summary>Priority Class of the cell</summary>
        public byte ServingPriorityClass
        {
            get
            {
                return this.m_servingPriorityClass;
            }
            internal set
            {
                this.m_servingPriorityClass = value;
            }
        }
        
        private byte m_servingRxLevAverage;

        /// <summary>Average received signal level for the serving cell, calculated from C1 measurements</summary>
        public byte ServingRxLevAverage
        {
            get
            {
                return this.m_servingRxLevAverage;
            }
            internal set
            {
                this.m_servingRxLevAverage = value;
            }
        }
        
        private int m_servingC1;

        /// <summary>C1 parameter for the serving cell</summary>
        public int Serving_C1
        {
            get
            {
                return this.m_servingC1;
            }
            internal set
            {
                this.m_servingC1 = value;
            }
        }
        
        private int m_servingC2;

        /// <summary>C2 parameter for the serving cell</summary>
        public int Serving_C2
        {
            get
            {
                return this.m_servingC2;
            }
            internal set
            {
                this.m_servingC2 = value;
            }
        }
        
        private int m_servingC31;

        /// <summary>C31 parameter for the serving cell</summary>
        public int Serving_C31
        {
            get
            {
                return this.m_servingC31;
            }
            internal set
            {
                this.m_servingC31 = value;
            }
        }
        
        private int m_servingC32;

        /// <summary>C32 parameter for the serving cell</summary>
        public int Serving_C32
        {
            get
            {
                return this.m_servingC32;
            }
            internal set
            {
                this.m_servingC32 = value;
            }
        }
        
        private byte m_servingFiveSecondTimer;

        public byte ServingFiveSecondTimer
        {
            get
            {
                return this.m_servingFiveSecondTimer;
            }
            internal set
            {
                this.m_servingFiveSecondTimer = value;
            }
        }
        
        private byte m_cellReselectStatus;

        /// <summary>Cell reselection status for GPRS</summary>
        public byte CellReselectStatus
        {
            get
            {
                return this.m_cellReselectStatus;
            }
            internal set
            {
                this.m_cellReselectStatus = value;
            }
        }
        
        private byte m_recentCellSelection;

        /// <summary>Type of recent cell (re)selection</summary>
        public byte RecentCellSelection
        {
            get
            {
                return this.m_recentCellSelection;
            }
            internal set
            {
                this.m_recentCellSelection = value;
            }
        }
        
        private byte m_neighborCellCount;

        /// <summary>Number of neighbor cells</summary>
        public byte NeighborCellCount
        {
            get
            {
                return this.m_neighborCellCount;
            }
            internal set
            {
                this.m_neighborCellCount = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighborCell> NeighborCell_array
        {
            get
            {
                if (m_neighborCell_array == null)
                {
                    m_neighborCell_array = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighborCell>(new List<IeNeighborCell>());
                }
                return m_neighborCell_array;
            }
            internal set
            {
                m_neighborCell_array = value;
            }
        }
        
        /// <summary>Decodes the payload of the message</summary>
        /// <param name="frame">Object containing the data to be decoded</param>
        /// <param name="cursor">Cursor describing the position of the data to be decoded</param>
        /// <param name="context">Decode context containing objects used during decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Qualcomm.IeQualcommArfcn actualArfcnpbcch = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommArfcn();
            actualArfcnpbcch.Decode(frame, cursor, context);
            this.ServingBcchArfcn = actualArfcnpbcch;
            NORRIRA.Decoder.Messages.Qualcomm.IeQualcommArfcn actualArfcnServObject = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommArfcn();
            actualArfcnServObject.Decode(frame, cursor, context);
            this.ServingPbcchArfcn = actualArfcnServObject;
            this.ServingPriorityClass = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ServingRxLevAverage = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Serving_C1 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.Serving_C2 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.Serving_C31 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.Serving_C32 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.ServingFiveSecondTimer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ServingFiveSecondTimer > 2)
            {
                context.AddRangeFaultWarning("Unknown binary value for " + ("ServingFiveSecondTimer"), ServingFiveSecondTimer, "Internal Error in Decoder", cursor.BitPosition - 8, (cursor.BitPosition - 1));
            }
            this.CellReselectStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (CellReselectStatus > 1)
            {
                context.AddRangeFaultWarning("Unknown binary value for " + ("CellReselectStatus"), CellReselectStatus, "Internal Error in Decoder", cursor.BitPosition - 8, (cursor.BitPosition - 1));
            }
            this.RecentCellSelection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RecentCellSelection > 1)
            {
                context.AddRangeFaultWarning("Unknown binary value for " + ("RecentCellSelection"), RecentCellSelection, "Internal Error in Decoder", cursor.BitPosition - 8, (cursor.BitPosition - 1));
            }
            this.NeighborCellCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NeighborCellCount > 6)
            {
                context.AddRangeFaultWarning("Unknown upper range value for " + ("NeighborCellCount"), NeighborCellCount, "If greater 6 then reduce to 6", cursor.BitPosition - 8, (cursor.BitPosition - 1));
            }
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCell> listNieghborCells = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCell>(Math.Min((int)NeighborCellCount, 6));
            int i = 0;
            for (i = 0; (i < 6); i = (i + 1))
            {
                if (i >= NeighborCellCount)
                {
                    break;
                }
                if (cursor.BitsLeft <= 199)
                {
                    break;
                }
                NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCell n = new NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCell();
                n.Decode(frame, cursor, context);
                listNieghborCells.Add(n);
            }
            NeighborCell_array = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCell>(listNieghborCells);
        }
    }
}

#pragma warning restore 1591
