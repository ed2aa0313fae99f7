namespace NORRIRA.Decoder.Messages.Datang
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IeHsPdschTimeslotMeasurement {
        /// <summary>
        /// Timeslot number.
        /// </summary>
        private byte timeslot;
    
        /// <summary>
        /// Timeslot number.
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
        /// Received signal code power.
        /// </summary>
        private byte rscp;
    
        /// <summary>
        /// Received signal code power.
        /// </summary>
        public byte Rscp {
            get {
                return this.rscp;
            }
            internal set {
                this.rscp = value;
            }
        }
    
        /// <summary>
        /// Interference signal code power.
        /// </summary>
        private byte iscp;
    
        /// <summary>
        /// Interference signal code power.
        /// </summary>
        public byte Iscp {
            get {
                return this.iscp;
            }
            internal set {
                this.iscp = value;
            }
        }
    
        /// <summary>
        /// Carrier interference level.
        /// </summary>
        private sbyte ci;
    
        /// <summary>
        /// Carrier interference level.
        /// </summary>
        public sbyte Ci {
            get {
                return this.ci;
            }
            internal set {
                this.ci = value;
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
    
            this.Rscp = frame.Data.ToByteBigEndian(cursor);
    
            this.Iscp = frame.Data.ToByteBigEndian(cursor);
    
            this.Ci = frame.Data.ToSByteBigEndian(cursor);
        }
    }

}
