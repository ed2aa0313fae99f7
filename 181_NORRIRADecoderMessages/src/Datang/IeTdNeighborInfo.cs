namespace NORRIRA.Decoder.Messages.Datang
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IeTdNeighborInfo {
        /// <summary>
        /// The cell's code.
        /// </summary>
        private IeCellParameterId cellParameterId;
    
        /// <summary>
        /// The cell's code.
        /// </summary>
        public IeCellParameterId CellParameterId {
            get {
                return this.cellParameterId;
            }
            internal set {
                this.cellParameterId = value;
            }
        }
    
        /// <summary>
        /// The carrier frequency.
        /// </summary>
        private IeUarfcn uarfcn;
    
        /// <summary>
        /// The carrier frequency.
        /// </summary>
        public IeUarfcn Uarfcn {
            get {
                return this.uarfcn;
            }
            internal set {
                this.uarfcn = value;
            }
        }
    
        /// <summary>
        /// Received signal code power of the PCCPCH.
        /// </summary>
        private IeRscpValue pccpchRscp;
    
        /// <summary>
        /// Received signal code power of the PCCPCH.
        /// </summary>
        public IeRscpValue PccpchRscp {
            get {
                return this.pccpchRscp;
            }
            internal set {
                this.pccpchRscp = value;
            }
        }
    
        /// <summary>
        /// Pathloss.
        /// </summary>
        private IePathlossValue pathloss;
    
        /// <summary>
        /// Pathloss.
        /// </summary>
        public IePathlossValue Pathloss {
            get {
                return this.pathloss;
            }
            internal set {
                this.pathloss = value;
            }
        }
    
        /// <summary>
        /// The number of timeslots of the inter frequency neighbor that the UE is to report the ISCP for.
        /// </summary>
        private byte iscpCount;
    
        /// <summary>
        /// The number of timeslots of the inter frequency neighbor that the UE is to report the ISCP for.
        /// </summary>
        public byte IscpCount {
            get {
                return this.iscpCount;
            }
            internal set {
                this.iscpCount = value;
            }
        }
    
        private ReadOnlyCollection<TimeslotIscpElement> optionalTimeslotIscp;
    
        public ReadOnlyCollection<TimeslotIscpElement> OptionalTimeslotIscp {
            get {
                return this.optionalTimeslotIscp;
            }
            internal set {
                this.optionalTimeslotIscp = value;
            }
        }
    
        /// <summary>
        /// Rank.
        /// </summary>
        private short rn;
    
        /// <summary>
        /// Rank.
        /// </summary>
        public short Rn {
            get {
                return this.rn;
            }
            internal set {
                this.rn = value;
            }
        }
    
        /// <summary>
        /// Rssi.
        /// </summary>
        private IeRssiValue rssi;
    
        /// <summary>
        /// Rssi.
        /// </summary>
        public IeRssiValue Rssi {
            get {
                return this.rssi;
            }
            internal set {
                this.rssi = value;
            }
        }
    
        /// <summary>
        /// Offset for ranking.
        /// </summary>
        private sbyte qoffset;
    
        /// <summary>
        /// Offset for ranking.
        /// </summary>
        public sbyte Qoffset {
            get {
                return this.qoffset;
            }
            internal set {
                this.qoffset = value;
            }
        }
    
        /// <summary>
        /// Decodes the submessage.
        /// </summary>
        /// <param name="frame">Frame which contains the packet and the packet data.</param>
        /// <param name="cursor">Cursor which points to the buffer to decode.</param>
        /// <param name="context">Context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeCellParameterId ieCellParameterId = new IeCellParameterId();
            ieCellParameterId.Decode(frame, cursor, context);
            this.CellParameterId = ieCellParameterId;
            IeUarfcn ieUarfcn = new IeUarfcn();
            ieUarfcn.Decode(frame, cursor, context);
            this.Uarfcn = ieUarfcn;
            IeRscpValue ieRscpValue = new IeRscpValue();
            ieRscpValue.Decode(frame, cursor, context);
            this.PccpchRscp = ieRscpValue;
            IePathlossValue ieIePathloss = new IePathlossValue();
            ieIePathloss.Decode(frame, cursor, context);
            this.Pathloss = ieIePathloss;
            this.IscpCount = frame.Data.ToByteBigEndian(cursor);
            if (this.IscpCount > 0)
            {
                List<TimeslotIscpElement> timeslotIscpList = new List<TimeslotIscpElement>(this.IscpCount);
                for (int i = 0; i < this.IscpCount; i++)
                {
                    TimeslotIscpElement element = new TimeslotIscpElement();
                    element.Decode(frame, cursor, context);
                    timeslotIscpList.Add(element);
                }
                this.OptionalTimeslotIscp = new ReadOnlyCollection<TimeslotIscpElement>(timeslotIscpList);
            }
            this.Rn = frame.Data.ToInt16BigEndian(cursor);
            IeRssiValue ieRssi = new IeRssiValue();
            ieRssi.Decode(frame, cursor, context);
            this.Rssi = ieRssi;
            this.Qoffset = frame.Data.ToSByteBigEndian(cursor);
        }
    
    
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
        public
        class TimeslotIscpElement {
            /// <summary>
            /// The timeslot which is being measured. (0 to 14)
            /// </summary>
            private byte timeslot;
    
            /// <summary>
            /// The timeslot which is being measured. (0 to 14)
            /// </summary>
            public byte Timeslot {
                get {
                    return this.timeslot;
                }
                internal set {
                    this.timeslot = value;
                }
            }
    
            /// <summary>
            /// The measured ISCP value of the timeslot being reported.
            /// </summary>
            private IeIscpValue iscp;
    
            /// <summary>
            /// The measured ISCP value of the timeslot being reported.
            /// </summary>
            public IeIscpValue Iscp {
                get {
                    return this.iscp;
                }
                internal set {
                    this.iscp = value;
                }
            }
    
            /// <summary>
            /// Decodes the submessage.
            /// </summary>
            /// <param name="frame">Frame which contains the packet and the packet data.</param>
            /// <param name="cursor">Cursor which points to the buffer to decode.</param>
            /// <param name="context">Context for the decoder.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Timeslot = frame.Data.ToByteBigEndian(cursor);
                IeIscpValue ieIscpValue = new IeIscpValue();
                ieIscpValue.Decode(frame, cursor, context);
                this.Iscp = ieIscpValue;
            }
        }
    }

}
