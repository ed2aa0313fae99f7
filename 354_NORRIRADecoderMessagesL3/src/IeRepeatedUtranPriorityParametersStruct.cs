using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents Repeated Utran Priority Parameters Struct contents.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRepeatedUtranPriorityParametersStruct
    {
        public ReadOnlyCollection<byte> UTRAN_FREQUENCY_INDEX
        {
            get
            {
                if (m_uTRAN_FREQUENCY_INDEX == null)
                {
                    m_uTRAN_FREQUENCY_INDEX = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_uTRAN_FREQUENCY_INDEX;
            }
            internal set
            {
                m_uTRAN_FREQUENCY_INDEX = value;
            }
        }

        ReadOnlyCollection<byte> m_uTRAN_FREQUENCY_INDEX;
        public byte? OptionalUTRAN_PRIORITY { get; internal set; }
        public byte THRESH_UTRAN_high { get; internal set; }
        public byte? OptionalTHRESH_UTRAN_low { get; internal set; }
        public byte? OptionalUTRAN_QRXLEVMIN { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> u_TRAN_FREQUENCY_INDEX_1n = new List<byte>();
            while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                u_TRAN_FREQUENCY_INDEX_1n.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            }
            UTRAN_FREQUENCY_INDEX = new ReadOnlyCollection<byte>(u_TRAN_FREQUENCY_INDEX_1n);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalUTRAN_PRIORITY = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }

            THRESH_UTRAN_high = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalTHRESH_UTRAN_low = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                OptionalUTRAN_QRXLEVMIN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }
        }
    }
}
