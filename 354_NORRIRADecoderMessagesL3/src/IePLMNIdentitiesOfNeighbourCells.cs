namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePLMNIdentitiesOfNeighbourCells
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IePLMNsOfIntraFreqCellsList OptionalplmnsOfIntraFreqCellsList
        {
            get;
            internal set;
        }
        
        public IePLMNsOfInterFreqCellsList OptionalplmnsOfInterFreqCellsList
        {
            get;
            internal set;
        }
        
        public IePLMNsOfInterRATCellsList OptionalplmnsOfInterRATCellsList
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
            bitmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmap;
            
            // plmns-of-IntraFreqCellsList
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePLMNsOfIntraFreqCellsList a_OptionalplmnsOfIntraFreqCellsList = new IePLMNsOfIntraFreqCellsList();
                a_OptionalplmnsOfIntraFreqCellsList.Decode(frame, cursor, context);
                OptionalplmnsOfIntraFreqCellsList = a_OptionalplmnsOfIntraFreqCellsList;
            }
            
            // plmns-of-InterFreqCellsList
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePLMNsOfInterFreqCellsList a_OptionalplmnsOfInterFreqCellsList = new IePLMNsOfInterFreqCellsList();
                a_OptionalplmnsOfInterFreqCellsList.Decode(frame, cursor, context);
                OptionalplmnsOfInterFreqCellsList = a_OptionalplmnsOfInterFreqCellsList;
            }
            
            // plmns-of-InterRATCellsList
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePLMNsOfInterRATCellsList a_OptionalplmnsOfInterRATCellsList = new IePLMNsOfInterRATCellsList();
                a_OptionalplmnsOfInterRATCellsList.Decode(frame, cursor, context);
                OptionalplmnsOfInterRATCellsList = a_OptionalplmnsOfInterRATCellsList;
            }
        }
        #endregion
    }
}
