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
    public class IeCellUpdateConfirm_v950ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSecondaryCellMIMOparametersFDD_v950ext secondaryCellMimoParameters = new IeSecondaryCellMIMOparametersFDD_v950ext();
                secondaryCellMimoParameters.Decode(frame, cursor, context);
                this.OptionalsecondaryCellMimoParameters = secondaryCellMimoParameters;
            }
        }
    }
}
