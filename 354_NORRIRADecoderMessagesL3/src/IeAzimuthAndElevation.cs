using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAzimuthAndElevation
    {
        public byte azimuth
        {
            get;
            internal set;
        }

        public byte elevation
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            azimuth = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));

            elevation = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}
