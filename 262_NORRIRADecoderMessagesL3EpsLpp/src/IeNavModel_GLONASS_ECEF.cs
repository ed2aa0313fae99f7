using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Workflow.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [SerializableAttribute]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNavModel_GLONASS_ECEF {

        private byte m_ellipsis;
        private byte m_gloEn;

        // gloP1 Block
            // Bit String Array
            private System.Collections.ObjectModel.ReadOnlyCollection<Byte> m__BitStringArray_gloP1;

        private byte m_gloP2;
        private byte m_gloM;
        private Int32 m_gloX;
        private Int32 m_gloXdot;
        private SByte m_gloXdotdot;
        private Int32 m_gloY;
        private Int32 m_gloYdot;
        private SByte m_gloYdotdot;
        private Int32 m_gloZ;
        private Int32 m_gloZdot;
        private SByte m_gloZdotdot;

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

        public byte gloEn
        {
            get {
                return m_gloEn;
            }

            internal set {
                m_gloEn = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_gloP1
        {
            get {
                if ( m__BitStringArray_gloP1 == null ) {
                    m__BitStringArray_gloP1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(
                        new List<byte>() );
                }
                return m__BitStringArray_gloP1;
            }

            internal set {
                m__BitStringArray_gloP1 = value;
            }
        }

        public byte gloP2
        {
            get {
                return m_gloP2;
            }

            internal set {
                m_gloP2 = value;
            }
        }

        public byte gloM
        {
            get {
                return m_gloM;
            }

            internal set {
                m_gloM = value;
            }
        }

        public Int32 gloX
        {
            get {
                return m_gloX;
            }

            internal set {
                m_gloX = value;
            }
        }

        public Int32 gloXdot
        {
            get {
                return m_gloXdot;
            }

            internal set {
                m_gloXdot = value;
            }
        }

        public SByte gloXdotdot
        {
            get {
                return m_gloXdotdot;
            }

            internal set {
                m_gloXdotdot = value;
            }
        }

        public Int32 gloY
        {
            get {
                return m_gloY;
            }

            internal set {
                m_gloY = value;
            }
        }

        public Int32 gloYdot
        {
            get {
                return m_gloYdot;
            }

            internal set {
                m_gloYdot = value;
            }
        }

        public SByte gloYdotdot
        {
            get {
                return m_gloYdotdot;
            }

            internal set {
                m_gloYdotdot = value;
            }
        }

        public Int32 gloZ
        {
            get {
                return m_gloZ;
            }

            internal set {
                m_gloZ = value;
            }
        }

        public Int32 gloZdot
        {
            get {
                return m_gloZdot;
            }

            internal set {
                m_gloZdot = value;
            }
        }

        public SByte gloZdotdot
        {
            get {
                return m_gloZdotdot;
            }

            internal set {
                m_gloZdotdot = value;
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
            gloEn = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
            List<Byte> bitStringArray = new List<Byte>( 2 );
            for ( int index = 0; index < 2; ++index ) {
                bitStringArray.Add( (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
            }
            _BitStringArray_gloP1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(
                bitStringArray );
            gloP2 = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            gloM = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
            gloX = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 27 )
                - (Int32)Math.Pow( 2, 26 );
            gloXdot = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 24 )
                - (Int32)Math.Pow( 2, 23 );
            gloXdotdot = (SByte)(
                 DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) - Math.Pow( 2, 4 ) );
            gloY = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 27 )
                - (Int32)Math.Pow( 2, 26 );
            gloYdot = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 24 )
                - (Int32)Math.Pow( 2, 23 );
            gloYdotdot = (SByte)(
                 DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) - Math.Pow( 2, 4 ) );
            gloZ = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 27 )
                - (Int32)Math.Pow( 2, 26 );
            gloZdot = (Int32)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 24 )
                - (Int32)Math.Pow( 2, 23 );
            gloZdotdot = (SByte)(
                 DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) - Math.Pow( 2, 4 ) );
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

            /// <summary>
            /// Gets the value of the <c>BitmapLength</c> element.
            /// </summary>
            /// <value>The BitmapLength element object.</value>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get {
                    return m_BitmapLength;
                }

                internal set {
                    m_BitmapLength = value;
                }
            }

            /// <summary>
            /// Gets the value of the <c>BitmapOfOptionalFlagsExtension</c> element.
            /// </summary>
            /// <value>The BitmapOfOptionalFlagsExtension element object.</value>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get {
                    return m_BitmapOfOptionalFlagsExtension;
                }

                internal set {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }

            /// <summary>
            /// Gets the value of the <c>UnknownExtensionAddition</c> element.
            /// </summary>
            /// <value>The UnknownExtensionAddition element object.</value>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get {
                    return m_UnknownExtensionAddition;
                }

                internal set {
                    m_UnknownExtensionAddition = value;
                }
            }

            /// <summary>
            /// Decodes the current element and the children elements within it.
            /// </summary>
            /// <param name="frame">A destination of decoded data.</param>
            /// <param name="cursor">A bit offset pointer pointing to a buffer that
            /// allows data to be decoded from and into a specified Elementary Data Unit.</param>
            /// <param name="context">A context of a protocol for decoding the Information Elements
            /// based on the version of the protocol.</param>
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
