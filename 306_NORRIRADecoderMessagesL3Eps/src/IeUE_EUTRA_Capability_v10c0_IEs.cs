using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeUE_EUTRA_Capability_v10c0_IEs' with extended type 'UE_EUTRA_Capability_v10c0_IEs'. 
    /// 3GPP 36.331
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_EUTRA_Capability_v10c0_IEs 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeUE_EUTRA_Capability_v10c0_IEs() 
        {
            
        }
        #endregion
    
        #region Optional Elements
        // The Real Backing Fields
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private IeOTDOA_PositioningCapabilities_r10 m_optionalElementotdoa_PositioningCapabilities_r10;
        private TagnonCriticalExtension m_optionalElementnonCriticalExtension;
    
        /// <summary>
        /// Property for Mandatory element 'BitmapOfOptionalFlags', of type 'IeAsn1OptionalBitmap', describing which optional exist.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_bitmapOfOptionalFlags;
            }
            internal set
            {
                m_bitmapOfOptionalFlags = value;
            }
        }
        
        /// <summary>
        /// Property for optional element 'otdoa_PositioningCapabilities_r10'. Elements bitmap tells if this optional exists or not.. 
        /// </summary>
        public IeOTDOA_PositioningCapabilities_r10 Optionalotdoa_PositioningCapabilities_r10
        {
            get
            {
                return m_optionalElementotdoa_PositioningCapabilities_r10;
            }
            internal set
            {
                m_optionalElementotdoa_PositioningCapabilities_r10 = value;
            }
        }
        
        /// <summary>
        /// Property for optional element 'nonCriticalExtension'. Elements bitmap tells if this optional exists or not.. 
        /// </summary>
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return m_optionalElementnonCriticalExtension;
            }
            internal set
            {
                m_optionalElementnonCriticalExtension = value;
            }
        }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeUE_EUTRA_Capability_v10c0_IEs'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode mandatory 'BitmapOfOptionalFlags'
            
            BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            
            BitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
        
            
            
            // Decode optional 'otdoa_PositioningCapabilities_r10'
            IeOTDOA_PositioningCapabilities_r10 unpackedOptionalelementotdoa_PositioningCapabilities_r10 = null;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                unpackedOptionalelementotdoa_PositioningCapabilities_r10 = new IeOTDOA_PositioningCapabilities_r10();
                unpackedOptionalelementotdoa_PositioningCapabilities_r10.Decode( frame, cursor, context );
                Optionalotdoa_PositioningCapabilities_r10 = unpackedOptionalelementotdoa_PositioningCapabilities_r10;
            }
        
            // Decode optional 'nonCriticalExtension'
            TagnonCriticalExtension unpackedOptionalelementnonCriticalExtension = null;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                unpackedOptionalelementnonCriticalExtension = new TagnonCriticalExtension();
                unpackedOptionalelementnonCriticalExtension.Decode( frame, cursor, context );
                OptionalnonCriticalExtension = unpackedOptionalelementnonCriticalExtension;
            }
        
        }
        #region SubClasses

        /// <summary>
        /// Tag class for AsnType 'nonCriticalExtension'
        /// </summary>
        [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagnonCriticalExtension {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
        #endregion
    }
}
