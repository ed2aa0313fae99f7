namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>Sequence of: IePhyLayerParameters_v920
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhyLayerParameters_v920
    {
        
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
        private IeDummyIE m_OptionalenhancedDualLayerFDD_r9;
        
        private IeDummyIE m_OptionalenhancedDualLayerTDD_r9;
        
        /// <summary> This attribute corresponds to BitmapOfOptionalFlags.</summary>
        /// <value> Summary of BitmapOfOptionalFlags</value>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.m_BitmapOfOptionalFlags; }
            internal set { this.m_BitmapOfOptionalFlags = value; }
        }
        
        /// <summary> This attribute corresponds to OptionalenhancedDualLayerFDD_r9.</summary>
        /// <value> Summary of OptionalenhancedDualLayerFDD_r9</value>
        public IeDummyIE OptionalenhancedDualLayerFDD_r9
        {
            get { return this.m_OptionalenhancedDualLayerFDD_r9; }
            internal set { this.m_OptionalenhancedDualLayerFDD_r9 = value; }
        }
        
        /// <summary> This attribute corresponds to OptionalenhancedDualLayerTDD_r9.</summary>
        /// <value> Summary of OptionalenhancedDualLayerTDD_r9</value>
        public IeDummyIE OptionalenhancedDualLayerTDD_r9
        {
            get { return this.m_OptionalenhancedDualLayerTDD_r9; }
            internal set { this.m_OptionalenhancedDualLayerTDD_r9 = value; }
        }

        /// <summary> Decodes information for  Sequence</summary>
        /// <param name="frame">DataFrame that has all the bits</param>
        /// <param name="cursor">Pointer to the current bit</param>
        /// <param name="context">Pointer to the current context</param>
        /// <returns >Void</returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            IeDummyIE OptionalenhancedDualLayerFDD_r9 = default(IeDummyIE);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalenhancedDualLayerFDD_r9 = new IeDummyIE();
                OptionalenhancedDualLayerFDD_r9.Decode(frame, cursor, context);
                this.OptionalenhancedDualLayerFDD_r9 = OptionalenhancedDualLayerFDD_r9;
            }
            IeDummyIE OptionalenhancedDualLayerTDD_r9 = default(IeDummyIE);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalenhancedDualLayerTDD_r9 = new IeDummyIE();
                OptionalenhancedDualLayerTDD_r9.Decode(frame, cursor, context);
                this.OptionalenhancedDualLayerTDD_r9 = OptionalenhancedDualLayerTDD_r9;
            }
        }
    }
}
