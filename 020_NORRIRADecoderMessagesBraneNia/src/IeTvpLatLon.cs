using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpLatLon
    {
        private uint degreesOfLatitude;
        private int degreesOfLongitude;
        /// <summary>
        /// Property <c>DegreesOfLatitude</c> 
        /// </summary>
        public uint DegreesOfLatitude
        {
            get
            {
                return degreesOfLatitude;
            }
            internal set
            {
                degreesOfLatitude = value;
            }
        }
        /// <summary>
        /// Property <c>DegreesOfLongitude</c> 
        /// </summary>
        public int DegreesOfLongitude
        {
            get
            {
                return degreesOfLongitude;
            }
            internal set
            {
                degreesOfLongitude = value;
            }
        }
        /// <summary>
        /// Method <c>Decode</c> 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DegreesOfLatitude = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            DegreesOfLongitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }
    }
}
