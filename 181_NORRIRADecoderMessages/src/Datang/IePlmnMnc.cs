namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)")]
    public
    class IePlmnMnc {
        /// <summary>
        /// The length of the MNC stored in the remaining parts of this element.
        /// </summary>
        private byte mncLength;
    
        /// <summary>
        /// The length of the MNC stored in the remaining parts of this element.
        /// </summary>
        public byte MncLength {
            get {
                return this.mncLength;
            }
            internal set {
                this.mncLength = value;
            }
        }
    
        /// <summary>
        /// The first digit of the MNC.
        /// </summary>
        private byte mncDigit1;
    
        /// <summary>
        /// The first digit of the MNC.
        /// </summary>
        public byte MncDigit1 {
            get {
                return this.mncDigit1;
            }
            internal set {
                this.mncDigit1 = value;
            }
        }
    
        /// <summary>
        /// The second digit of the MNC.
        /// </summary>
        private byte mncDigit2;
    
        /// <summary>
        /// The second digit of the MNC.
        /// </summary>
        public byte MncDigit2 {
            get {
                return this.mncDigit2;
            }
            internal set {
                this.mncDigit2 = value;
            }
        }
    
        /// <summary>
        /// The optional third digit of the MNC.
        /// </summary>
        private Nullable<byte> optionalMncDigit3;
    
        /// <summary>
        /// The optional third digit of the MNC.
        /// </summary>
        public Nullable<byte> OptionalMncDigit3 {
            get {
                return this.optionalMncDigit3;
            }
            internal set {
                this.optionalMncDigit3 = value;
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
            this.MncLength = frame.Data.ToByteBigEndian(cursor);
    
            cursor.PushBitLimit(3 * 8);
            try {
                this.MncDigit1 = frame.Data.ToByteBigEndian(cursor);
                this.MncDigit2 = frame.Data.ToByteBigEndian(cursor);
                if (this.MncLength == 3) {
                    this.OptionalMncDigit3 = frame.Data.ToByteBigEndian(cursor);
                }
            } finally {
                cursor.PopBitLimit();
            }
        }
    
        /// <summary>
        /// The MNC value represented in this element as a MobileNetworkCode object.
        /// </summary>
        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                int mnc = MncDigit1 == 15 ? -1 : MncDigit1;
                mnc = MncDigit2 == 15 ? mnc : (mnc * 10) + MncDigit2;
                if (OptionalMncDigit3.HasValue && OptionalMncDigit3 != 15)
                    mnc = (mnc * 10) + OptionalMncDigit3.Value;
                return new MobileNetworkCode(mnc);
            }
        }
    }

}
