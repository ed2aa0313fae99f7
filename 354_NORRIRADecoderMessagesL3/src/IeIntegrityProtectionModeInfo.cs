namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeIntegrityProtectionModeInfo 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntegrityProtectionModeInfo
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
        ///  Element: integrityProtectionModeCommand 
        /// </summary>
        public IeIntegrityProtectionModeCommand integrityProtectionModeCommand
        {
            get;
            internal set;
        }
        /// <summary>
        ///  Element: integrityProtectionAlgorithm 
        /// </summary>
        public IntegrityProtectionAlgorithm? OptionalintegrityProtectionAlgorithm
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding BitmapOfOptionalFlags
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            
            // Decode integrityProtectionModeCommand
            IeIntegrityProtectionModeCommand integrityProtectionModeCommandDecoded = new IeIntegrityProtectionModeCommand();
            integrityProtectionModeCommandDecoded.Decode(frame, cursor, context);
            this.integrityProtectionModeCommand = integrityProtectionModeCommandDecoded;
            // Decode integrityProtectionAlgorithm if field is present in bitmap
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                uint OptionalintegrityProtectionAlgorithmValue = 0;
                this.OptionalintegrityProtectionAlgorithm = ((IntegrityProtectionAlgorithm)(OptionalintegrityProtectionAlgorithmValue));
            }
        }
    }
}
