using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Implements: 4.01: IeTupCallControlAuxiliaryState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupCallControlAuxiliaryState
    {
        private byte rp;
        private byte rq;

        /// <summary>
        /// Gets holdAuxState.
        /// </summary>
        public byte holdAuxState
        {
            get
            {
                return rp;
            }
            internal set
            {
                rp = value;
            }
        }

        /// <summary>
        /// Gets mptAuxState.
        /// </summary>
        public byte mptAuxState
        {
            get
            {
                return rq;
            }
            internal set
            {
                rq = value;
            }
        }


        public IeTupCallControlAuxiliaryState()
        {
        }

        /// <summary>
        /// Decodes the provided data into this instance.
        /// </summary>
        /// <param name="frame">The data to decode.</param>
        /// <param name="cursor">The cursor indicating the start position.</param>
        /// <param name="context">Contains information that can assist in 
        /// packet decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            holdAuxState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            mptAuxState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.Move(4);
        }
    }
}
