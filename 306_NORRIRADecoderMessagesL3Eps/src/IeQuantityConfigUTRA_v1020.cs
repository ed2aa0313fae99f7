using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information Element IeQuantityConfigUTRA_v1020
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQuantityConfigUTRA_v1020
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private Nullable<byte> m_OptionalextensionBit0;
        private Nullable<FilterCoefficient> m_OptionalfilterCoefficient2_FDD_r10;
        private IeAsn1PerSemiConstrainedWholeNumber m_OptionalfilterCoefficient2_FDD_r10Extension;
        
        /// <summary>
        /// The decoded IeAsn1OptionalBitmap value for element BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }
        
        /// <summary>
        /// The decoded Nullable<byte> value for element OptionalextensionBit0.
        /// </summary>
        public Nullable<byte> OptionalextensionBit0
        {
            get
            {
                return m_OptionalextensionBit0;
            }
            internal set
            {
                m_OptionalextensionBit0 = value;
            }
        }
        
        /// <summary>
        /// The decoded Nullable<FilterCoefficient> value for element OptionalfilterCoefficient2_FDD_r10.
        /// </summary>
        public Nullable<FilterCoefficient> OptionalfilterCoefficient2_FDD_r10
        {
            get
            {
                return m_OptionalfilterCoefficient2_FDD_r10;
            }
            internal set
            {
                m_OptionalfilterCoefficient2_FDD_r10 = value;
            }
        }
        
        /// <summary>
        /// The decoded IeAsn1PerSemiConstrainedWholeNumber value for element OptionalfilterCoefficient2_FDD_r10Extension.
        /// </summary>
        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficient2_FDD_r10Extension
        {
            get
            {
                return m_OptionalfilterCoefficient2_FDD_r10Extension;
            }
            internal set
            {
                m_OptionalfilterCoefficient2_FDD_r10Extension = value;
            }
        }
        
        /// <summary>
        /// Decode Information Element IeQuantityConfigUTRA_v1020
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap l_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            l_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = l_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalextensionBit0 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                if ((OptionalextensionBit0 != 0))
                {
                    IeAsn1PerSemiConstrainedWholeNumber l_OptionalfilterCoefficient2_FDD_r10Extension = new IeAsn1PerSemiConstrainedWholeNumber();
                    l_OptionalfilterCoefficient2_FDD_r10Extension.Decode(frame, cursor, context);
                    OptionalfilterCoefficient2_FDD_r10Extension = l_OptionalfilterCoefficient2_FDD_r10Extension;
                }
                else
                {
                    int FilterCoefficient_temp = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                    OptionalfilterCoefficient2_FDD_r10 = ((FilterCoefficient)FilterCoefficient_temp);
                }
            }
        }
    }
}
