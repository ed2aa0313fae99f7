namespace NORRIRA.Decoder.Messages.L3
{
    #region Namespaces

    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    #endregion Namespaces

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_CounterSynchronisationInfo
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_WithPDCP_InfoList OptionalrB_WithPDCP_InfoList { get; internal set; }
        public IeSTARTList startList { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRB_WithPDCP_InfoList rB_WithPDCP_InfoList = new IeRB_WithPDCP_InfoList();
                rB_WithPDCP_InfoList.Decode(frame, cursor, context);
                this.OptionalrB_WithPDCP_InfoList = rB_WithPDCP_InfoList;
            }

            IeSTARTList startList = new IeSTARTList();
            startList.Decode(frame, cursor, context);
            this.startList = startList;
        }
    }
}
