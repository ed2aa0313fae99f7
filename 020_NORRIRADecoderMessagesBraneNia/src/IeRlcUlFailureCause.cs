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
    public class IeRlcUlFailureCause
    {
        #region Fields (1) 

        private byte length;

        #endregion Fields 

        #region Properties (1) 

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
        #endregion Properties 

        /// <summary>
        /// Decode IE Buffer
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        public IeRlcUlFailureCause()
        {
        }
    }
}
