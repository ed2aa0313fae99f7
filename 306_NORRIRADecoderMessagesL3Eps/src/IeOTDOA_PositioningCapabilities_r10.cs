namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <Summary>
    /// Temsnet Generated File
    /// </Summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_PositioningCapabilities_r10
    {
        
        private IeAsn1OptionalBitmap _IeOTDOA_PositioningCapabilities_r10____BitmapOfOptionalFlags = null;
        
        private IeDummyIE _IeOTDOA_PositioningCapabilities_r10____otdoa_UE_Assisted_r10 = null;
        
        private IeDummyIE _IeOTDOA_PositioningCapabilities_r10____optionalinterFreqRSTD_Measurement_r10 = null;

        /// <Summary>
        /// Unconditional element BitmapOfOptionalFlags
        /// </Summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return _IeOTDOA_PositioningCapabilities_r10____BitmapOfOptionalFlags;
            }
            internal set 
            {
                this._IeOTDOA_PositioningCapabilities_r10____BitmapOfOptionalFlags = value;
            }
        }
        
        /// <Summary>
        /// Mandatory element otdoa_UE_Assisted_r10
        /// </Summary>
        public IeDummyIE otdoa_UE_Assisted_r10
        {
            get
            {
                return _IeOTDOA_PositioningCapabilities_r10____otdoa_UE_Assisted_r10;
            }
            internal set 
            {
                this._IeOTDOA_PositioningCapabilities_r10____otdoa_UE_Assisted_r10 = value;
            }
        }
        
        /// <Summary>
        /// Optional element optionalinterFreqRSTD_Measurement_r10
        /// </Summary>
        public IeDummyIE OptionalinterFreqRSTD_Measurement_r10
        {
            get
            {
                return _IeOTDOA_PositioningCapabilities_r10____optionalinterFreqRSTD_Measurement_r10;
            }
            internal set 
            {
                this._IeOTDOA_PositioningCapabilities_r10____optionalinterFreqRSTD_Measurement_r10 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags1224 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags1224.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags1224;
            IeDummyIE otdoa_UE_Assisted_r101222 = new IeDummyIE();
            otdoa_UE_Assisted_r101222.Decode(frame, cursor, context);
            otdoa_UE_Assisted_r10 = otdoa_UE_Assisted_r101222;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE OptionalinterFreqRSTD_Measurement_r101223 = new IeDummyIE();
                OptionalinterFreqRSTD_Measurement_r101223.Decode(frame, cursor, context);
                OptionalinterFreqRSTD_Measurement_r10 = OptionalinterFreqRSTD_Measurement_r101223;
            }
        }
    }
}
