namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: tfcs_InfoForDsch
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTFCS_InfoForDSCH
    {
        /// <summary>
        /// _choice_2
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc2Bit
        /// </summary>
        public System.Nullable<byte> Optionalctfc2bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc4Bit
        /// </summary>
        public System.Nullable<byte> Optionalctfc4bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc6Bit
        /// </summary>
        public System.Nullable<byte> Optionalctfc6bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc8Bit
        /// </summary>
        public System.Nullable<byte> Optionalctfc8bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc12Bit
        /// </summary>
        public System.Nullable<ushort> Optionalctfc12bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc16Bit
        /// </summary>
        public System.Nullable<ushort> Optionalctfc16bit
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ctfc24Bit
        /// </summary>
        public System.Nullable<uint> Optionalctfc24bit
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decoder for npdu
        /// </summary>
        /// <param name="frame">Frame to be decoded</param>
        /// <param name="cursor">Current position in the frame</param>
        /// <param name="context">Holder of global parameters</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {

            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

            switch (this._choice_2)
            {
                case ((byte)(0)):
                {
                    this.Optionalctfc2bit = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))));

                    break;
                }
                case ((byte)(1)):
                {
                    this.Optionalctfc4bit = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));

                    break;
                }
                case ((byte)(2)):
                {
                    this.Optionalctfc6bit = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6))));

                    break;
                }
                case ((byte)(3)):
                {
                    this.Optionalctfc8bit = new System.Nullable<byte>(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                    break;
                }
                case ((byte)(4)):
                {
                    this.Optionalctfc12bit = new System.Nullable<ushort>(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12))));

                    break;
                }
                case ((byte)(5)):
                {
                    this.Optionalctfc16bit = new System.Nullable<ushort>(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));

                    break;
                }
                case ((byte)(6)):
                {
                    this.Optionalctfc24bit = new System.Nullable<uint>(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24));

                    break;
                }
            }
        }
    }
}
