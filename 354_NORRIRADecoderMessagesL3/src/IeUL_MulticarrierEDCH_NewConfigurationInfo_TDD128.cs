namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128
    {
        /// <summary>
        /// Bitmap of optional flags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        /// <summary>
        /// Dummy IE
        /// </summary>
        public IeDummyIE Optionaltsn_Length
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: ul_MulticarrierEDCH_Infolist 
        /// </summary>
        public IeUL_MulticarrierEDCH_Infolist_TDD128 Optionalul_MulticarrierEDCH_Infolist
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: ul_MulticarrierEDCH_Deletelist 
        /// </summary>
        public IeUL_MulticarrierEDCH_Deletelist_TDD128 Optionalul_MulticarrierEDCH_Deletelist
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding BitmapOfOptionalFlags
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            
            // Decode tsn_Length if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE Optionaltsn_LengthDecoded = new IeDummyIE();
                Optionaltsn_LengthDecoded.Decode(frame, cursor, context);
                this.Optionaltsn_Length = Optionaltsn_LengthDecoded;
            }
            // Decode ul_MulticarrierEDCH_Infolist if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUL_MulticarrierEDCH_Infolist_TDD128 Optionalul_MulticarrierEDCH_InfolistDecoded = new IeUL_MulticarrierEDCH_Infolist_TDD128();
                Optionalul_MulticarrierEDCH_InfolistDecoded.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCH_Infolist = Optionalul_MulticarrierEDCH_InfolistDecoded;
            }
            // Decode ul_MulticarrierEDCH_Deletelist if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUL_MulticarrierEDCH_Deletelist_TDD128 Optionalul_MulticarrierEDCH_DeletelistDecoded = new IeUL_MulticarrierEDCH_Deletelist_TDD128();
                Optionalul_MulticarrierEDCH_DeletelistDecoded.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCH_Deletelist = Optionalul_MulticarrierEDCH_DeletelistDecoded;
            }
        }
    }
}
