using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Class representing IE...
    /// </summary> 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDGNSS_SgnTypeList
    {
        ReadOnlyCollection<IeDGNSS_SgnTypeElement> m__sequence_1;
        byte _sequence_1_size__;
        public byte _sequence_1_size { get { return _sequence_1_size__; } internal set { _sequence_1_size__ = value; } }

        public ReadOnlyCollection<IeDGNSS_SgnTypeElement> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDGNSS_SgnTypeElement>(new List<IeDGNSS_SgnTypeElement>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            int capacity;
            if (_sequence_1_size > 3)
                capacity = 3;
            else
                capacity = _sequence_1_size;
            List<IeDGNSS_SgnTypeElement> list1 = new List<IeDGNSS_SgnTypeElement>(capacity);
            for (int i = 0; i < 3; i++)
            {
                if (i >= _sequence_1_size)
                    break;
                IeDGNSS_SgnTypeElement temp1 = new IeDGNSS_SgnTypeElement();
                temp1.Decode(frame, cursor, context);
                list1.Add(temp1);
            }
            _sequence_1 = new ReadOnlyCollection<IeDGNSS_SgnTypeElement>(list1);
        }

        public IeDGNSS_SgnTypeList()
        {
        }
    }

    /// <summary>
    /// Class representing IE...
    /// </summary> 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStoredNavListInfo
    {
        /// <summary>
        /// Class representing CHOICE...
        /// </summary> 
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength__;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return BitmapLength__; } internal set { BitmapLength__ = value; } }
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension__;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return BitmapOfOptionalFlagsExtension__; } internal set { BitmapOfOptionalFlagsExtension__ = value; } }
            IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition__;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return UnknownExtensionAddition__; } internal set { UnknownExtensionAddition__ = value; } }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1NormallySmallNonNegativeWholeNumber temp1 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                temp1.Decode(frame, cursor, context);
                BitmapLength = temp1;

                IeAsn1OptionalBitmap temp2 = new IeAsn1OptionalBitmap();
                temp2.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = temp2;

                IeAsn1PerUnknownExtensionAddition temp3 = new IeAsn1PerUnknownExtensionAddition();
                temp3.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = temp3;
            }

            public TagExtension()
            {
            }
        }
        byte ellipsis__;
        public byte ellipsis { get { return ellipsis__; } internal set { ellipsis__ = value; } }
        IeAsn1OptionalBitmap BitmapOfOptionalFlags__;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return BitmapOfOptionalFlags__; } internal set { BitmapOfOptionalFlags__ = value; } }
        ushort gnss_WeekOrDay__;
        public ushort gnss_WeekOrDay { get { return gnss_WeekOrDay__; } internal set { gnss_WeekOrDay__ = value; } }
        byte gnss_Toe__;
        public byte gnss_Toe { get { return gnss_Toe__; } internal set { gnss_Toe__ = value; } }
        byte t_toeLimit__;
        public byte t_toeLimit { get { return t_toeLimit__; } internal set { t_toeLimit__ = value; } }
        IeSatListRelatedDataList OptionalsatListRelatedDataList__;
        public IeSatListRelatedDataList OptionalsatListRelatedDataList { get { return OptionalsatListRelatedDataList__; } internal set { OptionalsatListRelatedDataList__ = value; } }
        TagExtension OptionalExtension__;
        public TagExtension OptionalExtension { get { return OptionalExtension__; } internal set { OptionalExtension__ = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeAsn1OptionalBitmap temp3 = new IeAsn1OptionalBitmap();
            temp3.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = temp3;

            gnss_WeekOrDay = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

            gnss_Toe = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            t_toeLimit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSatListRelatedDataList temp6 = new IeSatListRelatedDataList();
                temp6.Decode(frame, cursor, context);
                OptionalsatListRelatedDataList = temp6;
            }
            if (ellipsis == 1)
            {

                TagExtension temp7 = new TagExtension();
                temp7.Decode(frame, cursor, context);
                OptionalExtension = temp7;
            }
        }

        public IeStoredNavListInfo()
        {
        }
    }

    /// <summary>
    /// Class lacking documentation...
    /// </summary> 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeECGI
    {
        ReadOnlyCollection<byte> m__sequence_1;
        public ReadOnlyCollection<byte> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        ReadOnlyCollection<byte> m__sequence_2;
        byte _sequence_2_size__;
        public byte _sequence_2_size { get { return _sequence_2_size__; } internal set { _sequence_2_size__ = value; } }

        public ReadOnlyCollection<byte> _sequence_2
        {
            get
            {
                if (m__sequence_2 == null)
                {
                    m__sequence_2 = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__sequence_2;
            }
            internal set { m__sequence_2 = value; }
        }

        ReadOnlyCollection<byte> m__BitStringArray_cellidentity;
        public ReadOnlyCollection<byte> _BitStringArray_cellidentity
        {
            get
            {
                if (m__BitStringArray_cellidentity == null)
                {
                    m__BitStringArray_cellidentity = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_cellidentity;
            }
            internal set { m__BitStringArray_cellidentity = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            List<byte> list4 = new List<byte>(3);
            for (int i = 0; i < 3; i++)
            {
                list4.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            _sequence_1 = new ReadOnlyCollection<byte>(list4);
            _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2);

            int capacity;
            if (_sequence_2_size > 3)
                capacity = 3;
            else
                capacity = _sequence_2_size;
            List<byte> list5 = new List<byte>(capacity);
            for (int i = 0; i < 3; i++)
            {
                if (i >= _sequence_2_size)
                    break;
                list5.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            _sequence_2 = new ReadOnlyCollection<byte>(list5);

            List<byte> list6 = new List<byte>(28);
            for (int i = 0; i < 28; i++)
            {
                list6.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_cellidentity = new ReadOnlyCollection<byte>(list6);
        }

        public IeECGI()
        {
        }
    }

    /// <summary>
    /// Class representing IE...
    /// </summary> 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid
    {
        byte latitudeSign__;
        public byte latitudeSign { get { return latitudeSign__; } internal set { latitudeSign__ = value; } }
        uint degreesLatitude__;
        public uint degreesLatitude { get { return degreesLatitude__; } internal set { degreesLatitude__ = value; } }
        int degreesLongitude__;
        public int degreesLongitude { get { return degreesLongitude__; } internal set { degreesLongitude__ = value; } }
        byte altitudeDirection__;
        public byte altitudeDirection { get { return altitudeDirection__; } internal set { altitudeDirection__ = value; } }
        ushort altitude__;
        public ushort altitude { get { return altitude__; } internal set { altitude__ = value; } }
        byte uncertaintySemiMajor__;
        public byte uncertaintySemiMajor { get { return uncertaintySemiMajor__; } internal set { uncertaintySemiMajor__ = value; } }
        byte uncertaintySemiMinor__;
        public byte uncertaintySemiMinor { get { return uncertaintySemiMinor__; } internal set { uncertaintySemiMinor__ = value; } }
        byte orientationMajorAxis__;
        public byte orientationMajorAxis { get { return orientationMajorAxis__; } internal set { orientationMajorAxis__ = value; } }
        byte uncertaintyAltitude__;
        public byte uncertaintyAltitude { get { return uncertaintyAltitude__; } internal set { uncertaintyAltitude__ = value; } }
        byte confidence__;
        public byte confidence { get { return confidence__; } internal set { confidence__ = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            degreesLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);

            degreesLongitude = ((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24)) - 8388608;

            altitudeDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            altitude = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);

            uncertaintySemiMajor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            uncertaintySemiMinor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            orientationMajorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            uncertaintyAltitude = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            confidence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }

        public IeEllipsoidPointWithAltitudeAndUncertaintyEllipsoid()
        {
        }
    }

}
