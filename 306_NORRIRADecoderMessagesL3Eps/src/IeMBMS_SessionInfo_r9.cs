using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeMBMS_SessionInfo_r9
    {

        #region Construction
        public IeMBMS_SessionInfo_r9()
        {
        }
        #endregion


        #region Properties and Fields
        byte _ellipsis = 0;

        /// <summary>
        /// The single bit in the encoded sequence which indicates whether there are extensions in this sequence.
        /// </summary>
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        IeAsn1OptionalBitmap _bitmapOfOptionalFlags = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _bitmapOfOptionalFlags; }
            internal set { _bitmapOfOptionalFlags = value; }
        }

        IeTMGI_r9 _tmgi_r9_ = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeTMGI_r9 tmgi_r9
        {
            get { return _tmgi_r9_; }
            internal set { _tmgi_r9_ = value; }
        }

        ReadOnlyCollection<Byte> __sessionId_r9 = null;

        /// <summary>
        /// Contains the value of this field when this field is present.
        /// </summary>
        /// <value>
        /// An array of type Byte.
        /// ASN.1 Declaration = OCTET STRING(SIZE(1))OPTIONAL
        /// </value>
        public ReadOnlyCollection<Byte> Optional_OctetStringArray_sessionId_r9
        {
            get { return __sessionId_r9; }
            internal set { __sessionId_r9 = value; }
        }

        Byte _logicalChannelIdentity_r9 = 0;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public Byte logicalChannelIdentity_r9
        {
            get { return _logicalChannelIdentity_r9; }
            internal set { _logicalChannelIdentity_r9 = value; }
        }

        TagExtension _optionalExtension = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get { return _optionalExtension; }
            internal set { _optionalExtension = value; }
        }

        #endregion


        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeAsn1OptionalBitmap localBitmapOfOptionalFields = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFields.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFields;

            IeTMGI_r9 local_tmgi_r9_ = new IeTMGI_r9();
            local_tmgi_r9_.Decode(frame, cursor, context);

            tmgi_r9 = local_tmgi_r9_;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                List<Byte> _sessionId_r9 = new List<Byte>(1); // 1
                for (int count = 0; count < 1; count++)
                {
                    Byte localOptionalOctetStringArraySessionIdR9 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    _sessionId_r9.Add(localOptionalOctetStringArraySessionIdR9);
                }
                Optional_OctetStringArray_sessionId_r9 = new ReadOnlyCollection<Byte>(_sessionId_r9);
            }


            logicalChannelIdentity_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            if (this.ellipsis == 1)
            {
                TagExtension localOptionalExtension = new TagExtension();
                localOptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = localOptionalExtension;
            }
        }
        #endregion


        #region Sequence Class
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagExtension 
        {

            #region Construction
            public TagExtension()
            {
            }
            #endregion

            #region Properties and Fields
            IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength = null;

            /// <summary>
            /// Contains the value of this field when this field is present or inferred.
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _bitmapLength; }
                internal set { _bitmapLength = value; }
            }

            IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension = null;

            /// <summary>
            /// Contains the value of this field when this field is present or inferred.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _bitmapOfOptionalFlagsExtension; }
                internal set { _bitmapOfOptionalFlagsExtension = value; }
            }

            IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition = null;

            /// <summary>
            /// Contains the value of this field when this field is present or inferred.
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _unknownExtensionAddition; }
                internal set { _unknownExtensionAddition = value; }
            }

            #endregion


            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber localBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                localBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = localBitmapLength;

                IeAsn1OptionalBitmap localBitmapOfOptionalFieldsExtension = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFieldsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = localBitmapOfOptionalFieldsExtension;

                IeAsn1PerUnknownExtensionAddition localUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                localUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = localUnknownExtensionAddition;
            }
            #endregion

        }
        #endregion

    }
}
