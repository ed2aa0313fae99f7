namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeEllipsoidPointUncertEllipse contains PDU/IE class representation for the asn.1 Information Element EllipsoidPointUncertEllipse.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEllipsoidPointUncertEllipse
    {
        public byte latitudeSign { get; internal set; }
        public uint latitude { get; internal set; }
        public int longitude { get; internal set; }
        public byte uncertaintySemiMajor { get; internal set; }
        public byte uncertaintySemiMinor { get; internal set; }
        public byte orientationMajorAxis { get; internal set; }
        public byte confidence { get; internal set; }

        /// <summary>
        /// This method is used to decode IeEllipsoidPointUncertEllipse from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.latitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
            this.longitude = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            this.uncertaintySemiMajor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.uncertaintySemiMinor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.orientationMajorAxis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            this.confidence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
    }
