using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnectedModeMeasurements
    {
        #region Fields (3) 

        private byte length;
        private sbyte rSRP;
        private sbyte rSRQ;

        #endregion Fields 

        public byte Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }

        public sbyte RSRP
        {
            get
            {
                return rSRP;
            }
            internal set
            {
                rSRP = value;
            }
        }

        public sbyte RSRQ
        {
            get
            {
                return rSRQ;
            }
            internal set
            {
                rSRQ = value;
            }
        }

        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RSRP = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.RSRQ = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
        #endregion Methods 

        public IeConnectedModeMeasurements()
        {
        }
    }
}
