namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v770ext_IEs
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IeUE_RadioAccessCapabilityInfo_v770ext Optionalue_RadioAccessCapabilityInfo
        {
            get;
            internal set;
        }
        
        public IeUE_RadioAccessCapabilityComp_v770ext Optionalue_RadioAccessCapabilityComp
        {
            get;
            internal set;
        }
        
        public IeUE_RadioAccessCapabilityComp2_v770ext Optionalue_RadioAccessCapabilityComp2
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
            
            // ue-RadioAccessCapabilityInfo
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapabilityInfo_v770ext a_Optionalue_RadioAccessCapabilityInfo = new IeUE_RadioAccessCapabilityInfo_v770ext();
                a_Optionalue_RadioAccessCapabilityInfo.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityInfo = a_Optionalue_RadioAccessCapabilityInfo;
            }
            
            // ue-RadioAccessCapabilityComp
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_RadioAccessCapabilityComp_v770ext a_Optionalue_RadioAccessCapabilityComp = new IeUE_RadioAccessCapabilityComp_v770ext();
                a_Optionalue_RadioAccessCapabilityComp.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityComp = a_Optionalue_RadioAccessCapabilityComp;
            }
            
            // ue-RadioAccessCapabilityComp2
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_RadioAccessCapabilityComp2_v770ext a_Optionalue_RadioAccessCapabilityComp2 = new IeUE_RadioAccessCapabilityComp2_v770ext();
                a_Optionalue_RadioAccessCapabilityComp2.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabilityComp2 = a_Optionalue_RadioAccessCapabilityComp2;
            }
        }
        #endregion
    }
}
