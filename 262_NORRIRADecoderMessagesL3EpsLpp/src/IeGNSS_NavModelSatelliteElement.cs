namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_NavModelSatelliteElement
    {
        private byte m_ellipsis;
        private IeSV_ID m_svID;
        private ReadOnlyCollection<byte> m__BitStringArray_svHealth;
        private ReadOnlyCollection<byte> m__BitStringArray_iod;
        private IeGNSS_ClockModel m_gnss_ClockModel;
        private IeGNSS_OrbitModel m_gnss_OrbitModel;
        private IeGNSS_NavModelSatelliteElement.TagExtension m_OptionalExtension;
        public byte ellipsis
        {
            get { return this.m_ellipsis; }
            internal set { this.m_ellipsis = value; }
        }

        public IeSV_ID svID
        {
            get { return this.m_svID; }
            internal set { this.m_svID = value; }
        }

        public ReadOnlyCollection<byte> _BitStringArray_svHealth
        {
            get
            {
                if ((this.m__BitStringArray_svHealth == null))
                {
                    this.m__BitStringArray_svHealth = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_svHealth;
            }
            internal set { this.m__BitStringArray_svHealth = value; }
        }

        public ReadOnlyCollection<byte> _BitStringArray_iod
        {
            get
            {
                if ((this.m__BitStringArray_iod == null))
                {
                    this.m__BitStringArray_iod = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m__BitStringArray_iod;
            }
            internal set { this.m__BitStringArray_iod = value; }
        }

        public IeGNSS_ClockModel gnss_ClockModel
        {
            get { return this.m_gnss_ClockModel; }
            internal set { this.m_gnss_ClockModel = value; }
        }

        public IeGNSS_OrbitModel gnss_OrbitModel
        {
            get { return this.m_gnss_OrbitModel; }
            internal set { this.m_gnss_OrbitModel = value; }
        }

        public IeGNSS_NavModelSatelliteElement.TagExtension OptionalExtension
        {
            get { return this.m_OptionalExtension; }
            internal set { this.m_OptionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeSV_ID local_svID = new IeSV_ID();
            local_svID.Decode(frame, cursor, context);
            this.svID = local_svID;
            List<byte> local_BitStringArray_svHealth = new List<byte>(8);
            for (int _BitStringArray_svHealth_Index = 0; (_BitStringArray_svHealth_Index < 8); _BitStringArray_svHealth_Index = (_BitStringArray_svHealth_Index + 1))
            {
                local_BitStringArray_svHealth.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }

            this._BitStringArray_svHealth = new ReadOnlyCollection<byte>(local_BitStringArray_svHealth);
            List<byte> local_BitStringArray_iod = new List<byte>(11);
            for (int _BitStringArray_iod_Index = 0; (_BitStringArray_iod_Index < 11); _BitStringArray_iod_Index = (_BitStringArray_iod_Index + 1))
            {
                local_BitStringArray_iod.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }

            this._BitStringArray_iod = new ReadOnlyCollection<byte>(local_BitStringArray_iod);
            IeGNSS_ClockModel local_gnss_ClockModel = new IeGNSS_ClockModel();
            local_gnss_ClockModel.Decode(frame, cursor, context);
            this.gnss_ClockModel = local_gnss_ClockModel;
            IeGNSS_OrbitModel local_gnss_OrbitModel = new IeGNSS_OrbitModel();
            local_gnss_OrbitModel.Decode(frame, cursor, context);
            this.gnss_OrbitModel = local_gnss_OrbitModel;
            if ((this.ellipsis == 1))
            {
                IeGNSS_NavModelSatelliteElement.TagExtension local_OptionalExtension = new IeGNSS_NavModelSatelliteElement.TagExtension();
                local_OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = local_OptionalExtension;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.m_BitmapLength; }
                internal set { this.m_BitmapLength = value; }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.m_BitmapOfOptionalFlagsExtension; }
                internal set { this.m_BitmapOfOptionalFlagsExtension = value; }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.m_UnknownExtensionAddition; }
                internal set { this.m_UnknownExtensionAddition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber local_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                local_BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = local_BitmapLength;
                IeAsn1OptionalBitmap local_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = local_BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition local_UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                local_UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = local_UnknownExtensionAddition;
            }
        }
    }
}
