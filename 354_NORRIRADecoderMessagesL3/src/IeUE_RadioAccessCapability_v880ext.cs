namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element UE-RadioAccessCapability-v880ext
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_RadioAccessCapability_v880ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public IeDummyIE OptionalsupportForPriorityReselectionInUTRAN {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE ie_OptionalsupportForPriorityReselectionInUTRAN = new IeDummyIE();
                ie_OptionalsupportForPriorityReselectionInUTRAN.Decode(frame, cursor, context);
                OptionalsupportForPriorityReselectionInUTRAN = ie_OptionalsupportForPriorityReselectionInUTRAN;
            }
        }
    } // End of class IeUE_RadioAccessCapability_v880ext

} // End of namespace NORRIRA.Decoder.Messages.L3
