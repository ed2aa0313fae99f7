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
    public class IeLtePdcpUlInfo
    {
        #region Fields (2) 

        private byte length;
        private byte numberOfRBs;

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

        public byte NumberOfRBs
        {
            get
            {
                return numberOfRBs;
            }
            internal set
            {
                numberOfRBs = value;
            }
        }

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberOfRBs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
