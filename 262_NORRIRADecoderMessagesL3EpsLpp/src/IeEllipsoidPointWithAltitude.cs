using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeEllipsoidPointWithAltitude
    {
        byte _latitudeSign;
        public byte latitudeSign
        {
            get { return _latitudeSign; }
            internal set { _latitudeSign = value; }
        }

        uint _degreesLatitude;
        public uint degreesLatitude
        {
            get { return _degreesLatitude; }
            internal set { _degreesLatitude = value; }
        }

        int _degreesLongitude;
        public int degreesLongitude
        {
            get { return _degreesLongitude; }
            internal set { _degreesLongitude = value; }
        }

        byte _altitudeDirection;
        public byte altitudeDirection
        {
            get { return _altitudeDirection; }
            internal set { _altitudeDirection = value; }
        }

        ushort _altitude;
        public ushort altitude
        {
            get { return _altitude; }
            internal set { _altitude = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // ENUMERATED
            degreesLatitude = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23); // INTEGER
            degreesLongitude = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608); // INTEGER
            altitudeDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // ENUMERATED
            altitude = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15); // INTEGER
        }
    }
}
