namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFNInterFrequencyNeighbour_v860ext
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalimb_Indication
        {
            get;
            internal set;
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Create the optional bitmap for this sequence.
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmap;
            
            // imb-Indication
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE a_Optionalimb_Indication = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                a_Optionalimb_Indication.Decode(frame, cursor, context);
                Optionalimb_Indication = a_Optionalimb_Indication;
            }
        }
        #endregion
    }
}
