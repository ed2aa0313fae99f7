using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSCH_DURATION
    {
        private byte m_sCH_DURATION;

        /// <summary>
        /// Condition: always present.  Contains a 4 bit long value.
        /// </summary>
        public byte SCH_DURATION
        {
            get
            {
                return this.m_sCH_DURATION;
            }
            internal set
            {
                this.m_sCH_DURATION = value;
            }
        }

        /// <param name="frame">DataFrame containing the data packet and associated metadata.</param>
        /// <param name="cursor">Cursor to the DataFrame, marking the beginning of the structure to be decoded. Will point to the end of the structure upon completion of the Decode method.</param>
        /// <param name="context">A Framework interface acting as a context for temporary variables.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SCH_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
