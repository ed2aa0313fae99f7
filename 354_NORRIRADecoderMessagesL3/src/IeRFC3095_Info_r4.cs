namespace NORRIRA.Decoder.Messages.L3 {
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Ie: rfc3095_Info_r4
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRFC3095_Info_r4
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
        /// rohcProfileList
        /// </summary>
        public IeROHC_ProfileList_r4 rohcProfileList
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: ul_RFC3095
        /// </summary>
        public IeUL_RFC3095_r4 Optionalul_RFC3095
        {
            get;
            internal set;
        }
        /// <summary>
        /// Optional: dl_RFC3095
        /// </summary>
        public IeDL_RFC3095_r4 Optionaldl_RFC3095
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

            BitmapOfOptionalFlags_.Decode(frame, cursor, context, 2);

            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

            IeROHC_ProfileList_r4 rohcProfileList_ = new IeROHC_ProfileList_r4();

            rohcProfileList_.Decode(frame, cursor, context);

            this.rohcProfileList = rohcProfileList_;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                IeUL_RFC3095_r4 Optionalul_RFC3095_ = new IeUL_RFC3095_r4();

                Optionalul_RFC3095_.Decode(frame, cursor, context);

                this.Optionalul_RFC3095 = Optionalul_RFC3095_;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {

                IeDL_RFC3095_r4 Optionaldl_RFC3095_ = new IeDL_RFC3095_r4();

                Optionaldl_RFC3095_.Decode(frame, cursor, context);

                this.Optionaldl_RFC3095 = Optionaldl_RFC3095_;
            }
        }
    }
}
