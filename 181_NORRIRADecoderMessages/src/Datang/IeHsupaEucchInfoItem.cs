namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IeHsupaEucchInfoItem {
        /// <summary>
        /// The sub-frame number.
        /// </summary>
        private ushort subSfn;
    
        /// <summary>
        /// The sub-frame number.
        /// </summary>
        public ushort SubSfn {
            get {
                return this.subSfn;
            }
            internal set {
                this.subSfn = value;
            }
        }
    
        /// <summary>
        /// The TB size.
        /// </summary>
        private ushort tbSize;
    
        /// <summary>
        /// The TB size.
        /// </summary>
        public ushort TbSize {
            get {
                return this.tbSize;
            }
            internal set {
                this.tbSize = value;
            }
        }
    
        /// <summary>
        /// The modulation type.
        /// </summary>
        private byte modulationType;
    
        /// <summary>
        /// The modulation type.
        /// </summary>
        public byte ModulationType {
            get {
                return this.modulationType;
            }
            internal set {
                this.modulationType = value;
            }
        }
    
        /// <summary>
        /// The re-trans sequence number.
        /// </summary>
        private byte rsn;
    
        /// <summary>
        /// The re-trans sequence number.
        /// </summary>
        public byte Rsn {
            get {
                return this.rsn;
            }
            internal set {
                this.rsn = value;
            }
        }
    
        /// <summary>
        /// The HARQ process identifier.
        /// </summary>
        private byte harqId;
    
        /// <summary>
        /// The HARQ process identifier.
        /// </summary>
        public byte HarqId {
            get {
                return this.harqId;
            }
            internal set {
                this.harqId = value;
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
            this.SubSfn = frame.Data.ToUInt16BigEndian(cursor);
    
            this.TbSize = frame.Data.ToUInt16BigEndian(cursor);
    
            this.ModulationType = frame.Data.ToByteBigEndian(cursor);
            if (ModulationType <= 1) {
            }
            else {
                context.AddRangeFaultWarning(
                    CommonStringConstants.ValueIsInvalidFaultKey,
                    ModulationType,
                    "ModulationType",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }
    
            this.Rsn = frame.Data.ToByteBigEndian(cursor);
            if (Rsn <= 3) {
            }
            else {
                context.AddRangeFaultWarning(
                    CommonStringConstants.ValueShouldBeLteFaultKey,
                    Rsn,
                    "3",
                    cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }
    
            this.HarqId = frame.Data.ToByteBigEndian(cursor);
            cursor.Move(8);
        }
    }

}
