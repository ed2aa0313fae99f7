namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EdgeMeasurementInfoMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 0x03, 0x0B }, typeof(QuavilorMessage))]
    [Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE Measurement Info Message")]
    public class QuavilorEdgeMeasurementInfoMessage : NORRIRA.Decoder.Messages.Quavilor.QuavilorMessage
    {
    
        private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;
        private NORRIRA.Decoder.Messages.Quavilor.IeTimestamp mTimestamp;
        private NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement mServingCellMeasurement;
        
        /// <summary>
        /// Identification method that identifies the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeMeasurementInfoMessage));
        }
        
        /// <summary>
        /// Creation method that creates the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorEdgeMeasurementInfoMessage(identity, data);
        }
    
        /// <summary>
        /// The QuavilorEdgeMeasurementInfoMessage contains following elements:
        /// Timestamp,
        /// ServingCellMeasurement and 
        /// NeighborCells.
        /// </summary>
    
        protected QuavilorEdgeMeasurementInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// The timestamp component 
        /// </summary>
        public NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp
        {
            get
            {
                return this.mTimestamp;
            }
            internal set
            {
                this.mTimestamp = value;
            }
        }
        
        /// <summary>
        /// Serving cell measurment 
        /// </summary>
        public NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement ServingCellMeasurement
        {
            get
            {
                return this.mServingCellMeasurement;
            }
            internal set
            {
                this.mServingCellMeasurement = value;
            }
        }
        
        /// <summary>
        /// Collection of NeighborCellsElement 
        /// </summary>
        public ReadOnlyCollection<NeighborCellsElement> NeighborCells
        {
            get
            {
                if ((this.m_neighborCells == null))
                {
                    this.m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
                }
                return this.m_neighborCells;
            }
            internal set
            {
                this.m_neighborCells = value;
            }
        }
        
        /// <summary>
        /// Decoding method that decodes the instance of QuavilorEdgeMeasurementInfoMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Quavilor.IeTimestamp Timestamp = new NORRIRA.Decoder.Messages.Quavilor.IeTimestamp();
            Timestamp.Decode(frame, cursor, context);
            this.Timestamp = Timestamp;
            NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement ServingCellMeasurement = new NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement();
            ServingCellMeasurement.Decode(frame, cursor, context);
            this.ServingCellMeasurement = ServingCellMeasurement;
            cursor.PushBitLimit(864);
            try
            {
                int i0;
                List<NeighborCellsElement> NeighborCells = new List<NeighborCellsElement>(9);
                for (i0 = 0; (i0 < 9); i0 = (i0 + 1))
                {
                    NeighborCellsElement NeighborCells1 = new NeighborCellsElement();
                    NeighborCells1.Decode(frame, cursor, context);
                    NeighborCells.Add(NeighborCells1);
                }
                this.NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(NeighborCells);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NeighborCellsElement
        {
            
            private ushort mArfcn;
            private IeQuavilorBsic mBsic;
            private ushort mRxLev;
            private uint mFrameNumOffset;
            
            /// <summary>
            /// ARFCN on which the neighbor is present 
            /// </summary>
            public ushort Arfcn
            {
                get
                {
                    return this.mArfcn;
                }
                internal set
                {
                    this.mArfcn = value;
                }
            }
            
            /// <summary>
            /// Cell identity 
            /// </summary>
            public IeQuavilorBsic Bsic
            {
                get
                {
                    return this.mBsic;
                }
                internal set
                {
                    this.mBsic = value;
                }
            }
            
            /// <summary>
            /// Receive level In dBm 
            /// </summary>
            public ushort RxLev
            {
                get
                {
                    return this.mRxLev;
                }
                internal set
                {
                    this.mRxLev = value;
                }
            }
            
            /// <summary>
            /// Frame number offset of the neighbor 
            /// </summary>
            public uint FrameNumOffset
            {
                get
                {
                    return this.mFrameNumOffset;
                }
                internal set
                {
                    this.mFrameNumOffset = value;
                }
            }
            
            #region Decodingmethods
        
            /// <summary>
            /// Decoding method for the information element NeighborCellsElement.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ushort Arfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Arfcn = Arfcn;
                IeQuavilorBsic Bsic = new IeQuavilorBsic();
                Bsic.Decode(frame, cursor, context);
                this.Bsic = Bsic;
                cursor.Move(8);
                ushort RxLev = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RxLev = RxLev;
                uint FrameNumOffset = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.FrameNumOffset = FrameNumOffset;
            }
            
            #endregion
        }
    }
}
