namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: rlc_PDU_SizeConstraint
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_PDU_SizeConstraint
    {
        /// <summary>
        /// Bitmap
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: lengthIndicatorSize
        /// </summary>
        public TaglengthIndicatorSize OptionallengthIndicatorSize
        {
            get;
            internal set;
        }
        /// <summary>
        /// minRLC_PDU_Size
        /// </summary>
        public ushort minRLC_PDU_Size
        {
            get;
            internal set;
        }
        /// <summary>
        /// largestRLC_PDU_Size
        /// </summary>
        public ushort largestRLC_PDU_Size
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

            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();

            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);

            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                TaglengthIndicatorSize OptionallengthIndicatorSize_ = new TaglengthIndicatorSize();

                OptionallengthIndicatorSize_.Decode(frame, cursor, context);

                this.OptionallengthIndicatorSize = OptionallengthIndicatorSize_;
            }

            this.minRLC_PDU_Size = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));

            this.largestRLC_PDU_Size = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
        }

        /// <summary>
        /// Optional sequence: lengthIndicatorSize
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglengthIndicatorSize
        {
            /// <summary>
            /// lengthIndicatorSize
            /// </summary>
            public byte lengthIndicatorSize
            {
                get;
                internal set;
            }

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">Frame to be decoded</param>
            /// <param name="cursor">Current position in the frame</param>
            /// <param name="context">Holder of global parameters</param>
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
            {

                this.lengthIndicatorSize = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
