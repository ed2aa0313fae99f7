namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasEUTRAFreqInfo_vb50ext
    {

        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEARFCNExtension Optionalearfcn { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                var Optionalearfcn_tmp = new  IeEARFCNExtension();
                Optionalearfcn_tmp.Decode(frame, cursor, context);
                Optionalearfcn = Optionalearfcn_tmp;
            }
        }
        #endregion

    } // class IeLoggedMeasEUTRAFreqInfo_vb50ext
} // namespace
