using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable( )]
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeTriggeredReportingCriteria
    {
        #region PrivateFields
        private byte m_ellipsis;
        private byte m_cellChange;
        private IeReportingDuration m_reportingDuration;
        private IeTriggeredReportingCriteria.TagExtension m_OptionalExtension;
        #endregion PrivateFields

        public byte ellipsis
        {
            get
            {
                return m_ellipsis;
            }
            internal set
            {
                m_ellipsis = value;
            }
        }
        public byte cellChange
        {
            get
            {
                return m_cellChange;
            }
            internal set
            {
                m_cellChange = value;
            }
        }
        public IeReportingDuration reportingDuration
        {
            get
            {
                return m_reportingDuration;
            }
            internal set
            {
                m_reportingDuration = value;
            }
        }
        public TagExtension OptionalExtension
        {
            get
            {
                return m_OptionalExtension;
            }
            internal set
            {
                m_OptionalExtension = value;
            }
        }

        #region Methods
        /// <summary>
        /// Reads this element's fields from the frame, starting at the cursor position.
        /// </summary>
        public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            ellipsis = ( byte )NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

            cellChange = ( byte )NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

            var l_reportingDuration = new IeReportingDuration( );
            l_reportingDuration.Decode( frame, cursor, context );
            reportingDuration = l_reportingDuration;


            if ( ellipsis == 1 )
            {
                var l_reportingDurationExtension = new IeTriggeredReportingCriteria.TagExtension( );
                l_reportingDurationExtension.Decode( frame, cursor, context );
                OptionalExtension = l_reportingDurationExtension;
            }

        }//End of method Decode
        #endregion Methods
        #region Extension Class Definition
        [Serializable( )]
        [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagExtension
        {
            #region PrivateFields
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            #endregion PrivateFields
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return m_BitmapLength;
                }
                internal set
                {
                    m_BitmapLength = value;
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return m_UnknownExtensionAddition;
                }
                internal set
                {
                    m_UnknownExtensionAddition = value;
                }
            }
            #region Methods
            /// <summary>
            /// Reads the extension bitmap and the unknown extension additions from the frame.
            /// </summary>
            public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
            {
                var l_BitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber( );
                l_BitmapLength.Decode( frame, cursor, context );
                BitmapLength = l_BitmapLength;

                var l_BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap( );
                l_BitmapOfOptionalFlagsExtension.Decode( frame, cursor, context, BitmapLength.Value + 1 );
                BitmapOfOptionalFlagsExtension = l_BitmapOfOptionalFlagsExtension;

                var l_UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition( );
                l_UnknownExtensionAddition.Decode( frame, cursor, context, BitmapOfOptionalFlagsExtension, 0 );
                UnknownExtensionAddition = l_UnknownExtensionAddition;

            }


            #endregion Methods
        }
        
        #endregion Extension Class Definition
    }
}
