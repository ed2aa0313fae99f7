using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [SerializableAttribute]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGLONASS_ClockModel {

        private byte m_ellipsis;

        // gloDeltaTau Block
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private Int32 m_gloTau;
        private Int16 m_gloGamma;
        private Nullable<SByte> m_OptionalgloDeltaTau;

        // Optional Use and Presence of Extension Marker
        private TagExtension m_OptionalExtension = null;

        public byte ellipsis
        {
            get {
                return m_ellipsis;
            }

            internal set {
                m_ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get {
                return m_BitmapOfOptionalFlags;
            }

            internal set {
                m_BitmapOfOptionalFlags = value;
            }
        }

        public Int32 gloTau
        {
            get {
                return m_gloTau;
            }

            internal set {
                m_gloTau = value;
            }
        }

        public Int16 gloGamma
        {
            get {
                return m_gloGamma;
            }

            internal set {
                m_gloGamma = value;
            }
        }

        public Nullable<SByte> OptionalgloDeltaTau
        {
            get {
                return m_OptionalgloDeltaTau;
            }

            internal set {
                m_OptionalgloDeltaTau = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get {
                return m_OptionalExtension;
            }

            internal set {
                m_OptionalExtension = value;
            }
        }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            DecoderContext context
        ) {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            gloTau = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 22 )
                - (Int32)Math.Pow( 2, 21 );
            gloGamma = (Int16)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 11 )
                - (Int32)Math.Pow( 2, 10 ) );
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) ) {
                OptionalgloDeltaTau = (SByte)(
                    DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 )
                    - (Int32)Math.Pow( 2, 4 ) );
            }
            if ( this.ellipsis == 1 ) {
                TagExtension extension = new TagExtension();
                extension.Decode( frame, cursor, context );
                OptionalExtension = extension;
            }
        }
        /// <summary>
        /// Class TagExtension
        /// </summary>
        [SerializableAttribute]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]


        public class TagExtension {

            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get {
                    return m_BitmapLength;
                }

                internal set {
                    m_BitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get {
                    return m_BitmapOfOptionalFlagsExtension;
                }

                internal set {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get {
                    return m_UnknownExtensionAddition;
                }

                internal set {
                    m_UnknownExtensionAddition = value;
                }
            }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                DecoderContext context
            ) {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode( frame, cursor, context );
                BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode( frame, cursor, context, BitmapLength.Value + 1 );
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode( frame, cursor, context, BitmapOfOptionalFlagsExtension, 0 );
                UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
    }
}
