namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Info
    {

        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUL_RLC_Mode Optionalul_RLC_Mode { get; internal set; }
        public IeDL_RLC_Mode Optionaldl_RLC_Mode { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                var Optionalul_RLC_Mode_tmp = new  IeUL_RLC_Mode();
                Optionalul_RLC_Mode_tmp.Decode(frame, cursor, context);
                Optionalul_RLC_Mode = Optionalul_RLC_Mode_tmp;
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            {
                var Optionaldl_RLC_Mode_tmp = new  IeDL_RLC_Mode();
                Optionaldl_RLC_Mode_tmp.Decode(frame, cursor, context);
                Optionaldl_RLC_Mode = Optionaldl_RLC_Mode_tmp;
            }
        }
        #endregion

    } // class IeRLC_Info
} // namespace
