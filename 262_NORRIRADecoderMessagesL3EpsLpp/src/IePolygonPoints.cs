using NORRIRA.Core;
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Ie:IE_PolygonPoints
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePolygonPoints
    {
        /// <summary>
        /// Element:latitudeSign
        /// </summary>
        public byte latitudeSign
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:degreesLatitude
        /// </summary>
        public uint degreesLatitude
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:degreesLongitude
        /// </summary>
        public int degreesLongitude
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Decoding method
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        { 
            latitudeSign = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            degreesLatitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
            degreesLongitude = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608);
 
        }   
        }
}
