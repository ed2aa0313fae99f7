using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeTimeSlotInfoByte
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeSlotInfoByte
    {
        private byte m_Ts7;
        /// <summary>
        /// Timeslot 7
        /// </summary>
        public byte Ts7
        {
            get { return m_Ts7; }
            internal set { m_Ts7 = value; }
        }

        private byte m_Ts6;
        /// <summary>
        /// Timeslot 6
        /// </summary>
        public byte Ts6
        {
            get { return m_Ts6; }
            internal set { m_Ts6 = value; }
        }

        private byte m_Ts5;
        /// <summary>
        /// Timeslot 5
        /// </summary>
        public byte Ts5
        {
            get { return m_Ts5; }
            internal set { m_Ts5 = value; }
        }

        private byte m_Ts4;
        /// <summary>
        /// Timeslot 4
        /// </summary>
        public byte Ts4
        {
            get { return m_Ts4; }
            internal set { m_Ts4 = value; }
        }

        private byte m_Ts3;
        /// <summary>
        ///     Timeslot 3
        /// </summary>
        public byte Ts3
        {
            get { return m_Ts3; }
            internal set { m_Ts3 = value; }
        }

        private byte m_Ts2;
        /// <summary>
        /// Timeslot 2
        /// </summary>
        public byte Ts2
        {
            get { return m_Ts2; }
            internal set { m_Ts2 = value; }
        }

        private byte m_Ts1;
        /// <summary>
        /// Timeslot 1
        /// </summary>
        public byte Ts1
        {
            get { return m_Ts1; }
            internal set { m_Ts1 = value; }
        }

        private byte m_Ts0;
        /// <summary>
        /// Timeslot 0
        /// </summary>
        public byte Ts0
        {
            get { return m_Ts0; }
            internal set { m_Ts0 = value; }
        }

        /// <summary>
        /// Decodes IeTimeSlotInfoByte
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">The cursor pointing to the current decoding position.</param>
        /// <param name="context">A DecoderContext for passing contextual information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Ts7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Ts0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

    }
}
