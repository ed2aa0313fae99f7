using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
/*
- Number: 1  - IE: SS_Ext_GeographicalInformation
---------
VarIeCsn                ::= SEQUENCE {
    typeOfShape    ENUMERATED {
            ellipsoidPoint                      (0),
            ellipsoidPointWithUncertaintyCircle (1),
            ellipsoidPointWithUncertaintyEllipse(3),
            ellipsoidPointWithAltitudeAndUncertaintyEllipsoid(9),
            ellipsoidArc                        (10)
    },
    spare  INTEGER(0..15),
    CHOICE {
        [0] ellipsoidPoint               ::= SEQUENCE{
            degreesOfLatitude     INTEGER(0..8388607),
            degreesOfLongitude    INTEGER(0..16777215)
        }
        [1] uncertaintyCircle            ::= SEQUENCE{
            degreesOfLatitude     INTEGER(0..8388607),
            degreesOfLongitude    INTEGER(0..16777215),
            uncertaintyCode       INTEGER(0..127)
        }
        [3] uncertaintyEllipse           ::= SEQUENCE{
            degreesOfLatitude          INTEGER(0..8388607),
            degreesOfLongitude         INTEGER(0..16777215),
            uncertaintySemi-majorAxis  INTEGER(0..127),
            uncertaintySemi-minorAxis  INTEGER(0..127),
            angleOfMajorAxis           INTEGER(0..179),
            confidence                 INTEGER(0..127)
        }
        [9] altitudeAndUncertaintyEllipsoid ::= SEQUENCE{
            degreesOfLatitude          INTEGER(0..8388607),
            degreesOfLongitude         INTEGER(0..16777215),
            altitude                   INTEGER(0..32767),
            uncertaintySemi-majorAxis  INTEGER(0..127),
            uncertaintySemi-minorAxis  INTEGER(0..127),
            angleOfMajorAxis           INTEGER(0..179),
            uncertaintyAltitude        INTEGER(0..127),
            confidence                 INTEGER(0..127)
        }
        [10] ellipsoidArc                    ::= SEQUENCE{
            degreesOfLatitude          INTEGER(0..8388607),
            degreesOfLongitude         INTEGER(0..16777215),
            innerRadius                INTEGER(0..65535),
            uncertaintyRadius          INTEGER(0..127),
            offsetAngle                INTEGER(0..179),
            includedAngle              INTEGER(0..179),
            confidence                 INTEGER(0..127)
        }
    }
}
*/

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSS_Ext_GeographicalInformation
{

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Length { get; internal set; }


    ///<summary>
    ///used
    ///Fixed length
    ///4 bits
    ///
    ///typeOfShape
    ///    ENUMERATED {
    ///            ellipsoidPoint                      (0),
    ///            ellipsoidPointWithUncertaintyCircle (1),
    ///            ellipsoidPointWithUncertaintyEllipse(3),
    ///            ellipsoidPointWithAltitudeAndUncertaintyEllipsoid(9),
    ///            ellipsoidArc                        (10)
    ///    }
    ///</summary>
    public byte typeOfShape { get; internal set; }


    ///<summary>
    ///used
    ///Fixed length
    ///4 bits
    ///
    ///spare
    ///Spare bits
    ///</summary>
    public byte spare { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEllipsoidPoint
    {

        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLatitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLongitude { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            DegreesOfLongitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        }
    }
    ///<summary>
    ///
    ///optional
    ///</summary>
    public TagEllipsoidPoint OptionalEllipsoidPoint { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaguncertaintyCircle
    {

        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLatitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLongitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintyCode { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            DegreesOfLongitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            UncertaintyCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    ///<summary>
    ///
    ///optional
    ///</summary>
    public TaguncertaintyCircle OptionaluncertaintyCircle { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaguncertaintyEllipse
    {

        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLatitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLongitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintySemi_majorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintySemi_minorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte AngleOfMajorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte Confidence { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            DegreesOfLongitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            UncertaintySemi_majorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UncertaintySemi_minorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AngleOfMajorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Confidence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    ///<summary>
    ///
    ///optional
    ///</summary>
    public TaguncertaintyEllipse OptionaluncertaintyEllipse { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagaltitudeAndUncertaintyEllipsoid
    {

        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLatitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLongitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///16 bits
        ///</summary>
        public ushort Altitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintySemi_majorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintySemi_minorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte AngleOfMajorAxis { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintyAltitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte Confidence { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            DegreesOfLongitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            Altitude = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UncertaintySemi_majorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UncertaintySemi_minorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AngleOfMajorAxis = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UncertaintyAltitude = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Confidence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    ///<summary>
    ///
    ///optional
    ///</summary>
    public TagaltitudeAndUncertaintyEllipsoid OptionalaltitudeAndUncertaintyEllipsoid { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEllipsoidArc
    {

        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLatitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///24 bits
        ///</summary>
        public uint DegreesOfLongitude { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///16 bits
        ///</summary>
        public ushort InnerRadius { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte UncertaintyRadius { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte OffsetAngle { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte IncludedAngle { get; internal set; }


        ///<summary>
        ///used
        ///Fixed length
        ///1 octets
        ///</summary>
        public byte Confidence { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            DegreesOfLongitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            InnerRadius = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UncertaintyRadius = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OffsetAngle = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IncludedAngle = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Confidence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    ///<summary>
    ///
    ///optional
    ///</summary>
    public TagEllipsoidArc OptionalEllipsoidArc { get; internal set; }

    ///<summary>
    ///
    ///optional
    ///</summary>
    public IeHexString_8bit Optionaladdress { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        typeOfShape = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

        // CHOICE {...}   
        cursor.PushBitLimit((this.Length - 1) * 8);    
        try
        {
            switch (typeOfShape)
            {
                case 0:// ellipsoidPoint({0):
                    TagEllipsoidPoint _OptionalEllipsoidPoint = new TagEllipsoidPoint();
                    _OptionalEllipsoidPoint.Decode(frame, cursor, context);
                    this.OptionalEllipsoidPoint = _OptionalEllipsoidPoint;
                    break;

                case 1:// ellipsoidPointWithUncertaintyCircle({1):
                    TaguncertaintyCircle _OptionaluncertaintyCircle = new TaguncertaintyCircle();
                    _OptionaluncertaintyCircle.Decode(frame, cursor, context);
                    this.OptionaluncertaintyCircle = _OptionaluncertaintyCircle;
                    break;

                case 3:// ellipsoidPointWithUncertaintyEllipse({3):
                    TaguncertaintyEllipse _OptionaluncertaintyEllipse = new TaguncertaintyEllipse();
                    _OptionaluncertaintyEllipse.Decode(frame, cursor, context);
                    this.OptionaluncertaintyEllipse = _OptionaluncertaintyEllipse;
                    break;

                case 9:// ellipsoidPointWithAltitudeAndUncertaintyEllipsoid({9):
                    TagaltitudeAndUncertaintyEllipsoid _OptionalaltitudeAndUncertaintyEllipsoid = new TagaltitudeAndUncertaintyEllipsoid();
                    _OptionalaltitudeAndUncertaintyEllipsoid.Decode(frame, cursor, context);
                    this.OptionalaltitudeAndUncertaintyEllipsoid = _OptionalaltitudeAndUncertaintyEllipsoid;
                    break;

                case 10:// ellipsoidArc({10):
                    TagEllipsoidArc _OptionalEllipsoidArc = new TagEllipsoidArc();
                    _OptionalEllipsoidArc.Decode(frame, cursor, context);
                    this.OptionalEllipsoidArc = _OptionalEllipsoidArc;
                    break;
                default:
                    IeHexString_8bit _Optionaladdress = new IeHexString_8bit();
                    _Optionaladdress.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft /8));
                    this.Optionaladdress = _Optionaladdress;
                    break;
            }
        }   
        finally
        {   
            cursor.PopBitLimit();
        }

    }
}

/*
- Number: 1  - IE: MolrShortCircuit
---------
    namespace MolrInformation
    {

        public class MolrShortCircuit ::= OCTET STRING(SIZE(0))

    }
*/

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMolrShortCircuit
{

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Length { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);if (this.Length > 0)
        {
            context.AddRangeFaultWarning("Length", this.Length, "[0]", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
    }
}

/*
- Number: 1  - IE: ReportingPLMNList
---------
VarReportingPLMNList             ::= SEQUENCE {
    CHOICE{
        [0] plmnListPrioritized     ::= SEQUENCE{
            maximumNumOfReportedPLMN    INTEGER(1..3),
            detectedPLMN-list           SET(SIZE(1..3)) OF PLMN-Identity,
            forbiddenPLMN-list          SET(SIZE(1..16)) OF PLMN-Identity
        }
        [1] plmnList     ::= SET(SIZE(1..3)) OF PLMN-Identity
        [2] toBeDefined  ::= NULL
    }
}
*/

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeReportingPLMNList
{

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Length { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class dataElement
    {
        public byte Context { get; internal set; }
        public byte Primitiv { get; internal set; }
        public byte Number { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IePlmnListPrioritized OptionalplmnListPrioritized { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IePLMNList OptionalplmnList { get; internal set; }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINVALID
        {

            ///<summary>
            ///used
            ///Fixed length
            ///1 octets
            ///</summary>
            public byte Len { get; internal set; }

            ///<summary>
            ///used
            ///Variable length
            ///</summary>
            public IeHexString_8bit OptionalparameterData { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(Len * 8);
                try
                {
                    if (cursor.BitsLeft > 0)
                    {
                        IeHexString_8bit _OptionalparameterData = new IeHexString_8bit();
                        _OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft /8));
                        this.OptionalparameterData = _OptionalparameterData;
                    } //end if
                } //end try
                finally
                {
                    cursor.PopBitLimit();
                } //end finally
            }
        } //end class TagINVALID

        ///<summary>
        ///Unknown choice
        ///</summary>
        public TagINVALID OptionalINVALID { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            switch (Number)
            {
                case 0:
                    IePlmnListPrioritized _OptionalplmnListPrioritized = new IePlmnListPrioritized();
                    _OptionalplmnListPrioritized.Decode(frame, cursor, context);
                    this.OptionalplmnListPrioritized = _OptionalplmnListPrioritized;
                    break;

                case 1:
                    IePLMNList _OptionalplmnList = new IePLMNList();
                    _OptionalplmnList.Decode(frame, cursor, context);
                    this.OptionalplmnList = _OptionalplmnList;
                    break;
                default:
                    TagINVALID _OptionalINVALID = new TagINVALID();
                    _OptionalINVALID.Decode(frame, cursor, context);
                    this.OptionalINVALID = _OptionalINVALID;
                    break;
            } //end switch
        } //end Decode()
    } //end class dataElement

    ///<summary>
    ///used
    ///List of dataElement from 1 to 3 elements
    ///</summary>
    private ReadOnlyCollection<dataElement> m_data;
    public ReadOnlyCollection<dataElement> data
    {
        get
        {
            if (m_data == null)
            {
                m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
            } //end if
            return this.m_data;
        }
        internal set
        {
            this.m_data = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        cursor.PushBitLimit(Length * 8);
        try
        {
            List<dataElement> _data = new List<dataElement>(3);
            for (int i = 0; i < 3 && cursor.BitsLeft > 7; i++)
            {
                dataElement element = new dataElement();
                element.Decode(frame, cursor, context);
                _data.Add(element);
            } //end for
            this.data = _data.AsReadOnly();
        } //end try
        finally
        {
            cursor.PopBitLimit();
        } //end finally
    }
}

/*
- Number: 1  - IE: LocationNotificationRes
---------
VarLocationNotificationRes  ::= SEQUENCE {
        Asn1Type    INTEGER(48..48)
        Length      INTEGER(0..255)

    CHOICE{
        [0] verificationResponse     ::= SEQUENCE{
            permission    ENUMERATED {
                    notAllowed   (0),
                    allowed      (1)
            },
            levelOfPositioning    ENUMERATED {
                    anyLevel                (0),
                    notToExceedLevel        (1),
                    exclusivelyToThisLevel  (2)
            }
                    OPTIONAL
        }
        [1] INVALID   ::= SEQUENCE{
            Len  INTEGER(0..255),
            parameterData HexString_8bit OPTIONAL
        }
    }
}
*/

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLocationNotificationRes
{

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Asn1Type { get; internal set; }

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Length { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class dataElement
    {
        public byte Context { get; internal set; }
        public byte Primitiv { get; internal set; }
        public byte Number { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IeVerificationResponse OptionalverificationResponse { get; internal set; }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINVALID
        {

            ///<summary>
            ///used
            ///Fixed length
            ///1 octets
            ///</summary>
            public byte Len { get; internal set; }

            ///<summary>
            ///used
            ///Variable length
            ///</summary>
            public IeHexString_8bit OptionalparameterData { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(Len * 8);
                try
                {
                    if (cursor.BitsLeft > 0)
                    {
                        IeHexString_8bit _OptionalparameterData = new IeHexString_8bit();
                        _OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft /8));
                        this.OptionalparameterData = _OptionalparameterData;
                    } //end if
                } //end try
                finally
                {
                    cursor.PopBitLimit();
                } //end finally
            }
        } //end class TagINVALID

        ///<summary>
        ///Unknown choice
        ///</summary>
        public TagINVALID OptionalINVALID { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            switch (Number)
            {
                case 0:
                    IeVerificationResponse _OptionalverificationResponse = new IeVerificationResponse();
                    _OptionalverificationResponse.Decode(frame, cursor, context);
                    this.OptionalverificationResponse = _OptionalverificationResponse;
                    break;
                default:
                    TagINVALID _OptionalINVALID = new TagINVALID();
                    _OptionalINVALID.Decode(frame, cursor, context);
                    this.OptionalINVALID = _OptionalINVALID;
                    break;
            } //end switch
        } //end Decode()
    } //end class dataElement

    ///<summary>
    ///used
    ///List of dataElement from 1 to 2 elements
    ///</summary>
    private ReadOnlyCollection<dataElement> m_data;
    public ReadOnlyCollection<dataElement> data
    {
        get
        {
            if (m_data == null)
            {
                m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
            } //end if
            return this.m_data;
        }
        internal set
        {
            this.m_data = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);if (this.Asn1Type < 48 || this.Asn1Type > 48)
        {
            context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        cursor.PushBitLimit(Length * 8);
        try
        {
            List<dataElement> _data = new List<dataElement>(2);
            for (int i = 0; i < 2 && cursor.BitsLeft > 7; i++)
            {
                dataElement element = new dataElement();
                element.Decode(frame, cursor, context);
                _data.Add(element);
            } //end for
            this.data = _data.AsReadOnly();
        } //end try
        finally
        {
            cursor.PopBitLimit();
        } //end finally
    }
}

/*
- Number: 1  - IE: LCS_LocationUpdate
---------
VarIeLocationUpdate                         ::= SEQUENCE {
    Asn1Type    INTEGER(48..48)
    Length      INTEGER(0..63)

    CHOICE{
        [0] referenceNumber         ::= INTEGER(0..127)
        [1] addLocationEstimate     ::= SEQUENCE{
            geographicalInformation       VarGeographicalInformation,
            target-MS-ServingNodeAddress  OCTET STRING(SIZE(6..22))   OPTIONAL
        }
        [2] velocityEstimate        ::= OCTET STRING(SIZE(1..7))
        [3] sequenceNumber          ::= INTEGER(1..15)
        [4] INVALID                 ::= SEQUENCE{
            Len           INTEGER(0..63),
            parameterData HexString_8bit OPTIONAL
        }
    }
}

*/

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLCS_LocationUpdate
{

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Asn1Type { get; internal set; }

    ///<summary>
    ///used
    ///Fixed length
    ///1 octets
    ///</summary>
    public byte Length { get; internal set; }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class dataElement
    {
        public byte Context { get; internal set; }
        public byte Primitiv { get; internal set; }
        public byte Number { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IeLCS_ReferenceNumber OptionalreferenceNumber { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IeAddGeographicalInformation OptionaladdLocationEstimate { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IeVelocityEstimateCc OptionalvelocityEstimate { get; internal set; }

        ///<summary>
        ///used
        ///Fixed length
        ///0 bits
        ///</summary>
        public IeSequenceNumber OptionalsequenceNumber { get; internal set; }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINVALID
        {

            ///<summary>
            ///used
            ///Fixed length
            ///1 octets
            ///</summary>
            public byte Len { get; internal set; }

            ///<summary>
            ///used
            ///Variable length
            ///</summary>
            public IeHexString_8bit OptionalparameterData { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Len = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(Len * 8);
                try
                {
                    if (cursor.BitsLeft > 0)
                    {
                        IeHexString_8bit _OptionalparameterData = new IeHexString_8bit();
                        _OptionalparameterData.Decode(frame, cursor, context, (int)(byte)(cursor.BitsLeft /8));
                        this.OptionalparameterData = _OptionalparameterData;
                    } //end if
                } //end try
                finally
                {
                    cursor.PopBitLimit();
                } //end finally
            }
        } //end class TagINVALID

        ///<summary>
        ///Unknown choice
        ///</summary>
        public TagINVALID OptionalINVALID { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Context = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Primitiv = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            switch (Number)
            {
                case 0:
                    IeLCS_ReferenceNumber _OptionalreferenceNumber = new IeLCS_ReferenceNumber();
                    _OptionalreferenceNumber.Decode(frame, cursor, context);
                    this.OptionalreferenceNumber = _OptionalreferenceNumber;
                    break;

                case 1:
                    IeAddGeographicalInformation _OptionaladdLocationEstimate = new IeAddGeographicalInformation();
                    _OptionaladdLocationEstimate.Decode(frame, cursor, context);
                    this.OptionaladdLocationEstimate = _OptionaladdLocationEstimate;
                    break;

                case 2:
                    IeVelocityEstimateCc _OptionalvelocityEstimate = new IeVelocityEstimateCc();
                    _OptionalvelocityEstimate.Decode(frame, cursor, context);
                    this.OptionalvelocityEstimate = _OptionalvelocityEstimate;
                    break;

                case 3:
                    IeSequenceNumber _OptionalsequenceNumber = new IeSequenceNumber();
                    _OptionalsequenceNumber.Decode(frame, cursor, context);
                    this.OptionalsequenceNumber = _OptionalsequenceNumber;
                    break;
                default:
                    TagINVALID _OptionalINVALID = new TagINVALID();
                    _OptionalINVALID.Decode(frame, cursor, context);
                    this.OptionalINVALID = _OptionalINVALID;
                    break;
            } //end switch
        } //end Decode()
    } //end class dataElement

    ///<summary>
    ///used
    ///List of dataElement from 1 to 5 elements
    ///</summary>
    private ReadOnlyCollection<dataElement> m_data;
    public ReadOnlyCollection<dataElement> data
    {
        get
        {
            if (m_data == null)
            {
                m_data = new ReadOnlyCollection<dataElement>(new List<dataElement>());
            } //end if
            return this.m_data;
        }
        internal set
        {
            this.m_data = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Asn1Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);if (this.Asn1Type < 48 || this.Asn1Type > 48)
        {
            context.AddRangeFaultWarning("Asn1Type", this.Asn1Type, "[48]", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        cursor.PushBitLimit(Length * 8);
        try
        {
            List<dataElement> _data = new List<dataElement>(5);
            for (int i = 0; i < 5 && cursor.BitsLeft > 7; i++)
            {
                dataElement element = new dataElement();
                element.Decode(frame, cursor, context);
                _data.Add(element);
            } //end for
            this.data = _data.AsReadOnly();
        } //end try
        finally
        {
            cursor.PopBitLimit();
        } //end finally
    }
}
}
