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
    public class IeRRCConnectionRequest_v7g0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasuredResultsOnRACH_v7g0ext OptionalmeasuredResultsOnRACH_v7g0ext { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACH_v7g0ext measuredResultsOnRACH_v7g0ext = new IeMeasuredResultsOnRACH_v7g0ext();
                measuredResultsOnRACH_v7g0ext.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACH_v7g0ext = measuredResultsOnRACH_v7g0ext;
            }
        }
    }
}
