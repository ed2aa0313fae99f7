namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v950ext_IEs
    {
        
        #region Properties
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public IePDCP_Capability_r4_ext Optionalpdcp_Capability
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
            
            // pdcp-Capability
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePDCP_Capability_r4_ext a_Optionalpdcp_Capability = new IePDCP_Capability_r4_ext();
                a_Optionalpdcp_Capability.Decode(frame, cursor, context);
                Optionalpdcp_Capability = a_Optionalpdcp_Capability;
            }
        }
        #endregion
    }
}
