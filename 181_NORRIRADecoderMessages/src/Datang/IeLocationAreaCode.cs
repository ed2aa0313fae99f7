namespace NORRIRA.Decoder.Messages.Datang
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IeLocationAreaCode {
        /// <summary>
        /// The LAC.
        /// </summary>
        private ushort lAC;
    
        /// <summary>
        /// The LAC.
        /// </summary>
        public ushort LAC {
            get {
                return this.lAC;
            }
            internal set {
                this.lAC = value;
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
            this.LAC = frame.Data.ToUInt16BigEndian(cursor);
        }
    }

}
