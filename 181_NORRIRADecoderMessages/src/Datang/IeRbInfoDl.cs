namespace NORRIRA.Decoder.Messages.Datang
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Set of parameters specific to this radio bearer on the downlink.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IeRbInfoDl {
        /// <summary>
        /// RLC Mode to be used in the downlink for this radio bearer.
        /// </summary>
        private byte dlRlcMode;
    
        /// <summary>
        /// RLC Mode to be used in the downlink for this radio bearer.
        /// </summary>
        public byte DlRlcMode {
            get {
                return this.dlRlcMode;
            }
            internal set {
                this.dlRlcMode = value;
            }
        }
    
        /// <summary>
        /// Reception window size for AM RLC.
        /// </summary>
        private ushort recWindowSize;
    
        /// <summary>
        /// Reception window size for AM RLC.
        /// </summary>
        public ushort RecWindowSize {
            get {
                return this.recWindowSize;
            }
            internal set {
                this.recWindowSize = value;
            }
        }
    
        /// <summary>
        /// Setting of timer status periodic for AM RLC.
        /// </summary>
        private ushort timerStatusPeriodic;
    
        /// <summary>
        /// Setting of timer status periodic for AM RLC.
        /// </summary>
        public ushort TimerStatusPeriodic {
            get {
                return this.timerStatusPeriodic;
            }
            internal set {
                this.timerStatusPeriodic = value;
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
            this.DlRlcMode = frame.Data.ToByteBigEndian(cursor);
    
            this.RecWindowSize = frame.Data.ToUInt16BigEndian(cursor);
    
            this.TimerStatusPeriodic = frame.Data.ToUInt16BigEndian(cursor);
        }
    }

}
