using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeTransmissionTypePerEdchTti
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTransmissionTypePerEdchTti
    {
        private ReadOnlyCollection<byte> m_transmissionTypeArray;
        private IeTvpLength1_3 m_length;
        /// <summary>
        /// Length
        /// </summary>
        public IeTvpLength1_3 Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        /// <summary>
        /// TransmissionType
        /// </summary>
        public ReadOnlyCollection<byte> TransmissionTypeArray
        {
            get
            {
                if ((m_transmissionTypeArray == null))
                {
                    m_transmissionTypeArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_transmissionTypeArray;
            }
            internal set
            {
                m_transmissionTypeArray = value;
            }
        }

        /// <summary>
        /// Decoding method to extract all IEs
        /// </summary>
        /// <param name="frame">Data frame holds RRCConnectionSetup frame</param>
        /// <param name="cursor">cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 length = new IeTvpLength1_3();
            length.Decode(frame, cursor, context);
            Length = length;
            cursor.PushBitLimit(Length.Length * 8);
            try
            {
                List<byte> TransmissionTypeArray = new List<byte>(Length.Length > 0 ? 0 : Length.Length);
                for (int i = 0; i < Length.Length; i++)
                {
                    TransmissionTypeArray.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                }
                this.TransmissionTypeArray = new ReadOnlyCollection<byte>(TransmissionTypeArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
