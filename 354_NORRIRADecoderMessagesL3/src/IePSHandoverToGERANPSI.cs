using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IePSHandoverToGERANPSI
    {
        public byte PSI1Payload { get; internal set; }

        ReadOnlyCollection<byte> m_pSI1;
        public ReadOnlyCollection<byte> PSI1
        {
            get
            {
                if (m_pSI1 == null)
                {
                    m_pSI1 = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_pSI1;
            }
            internal set { m_pSI1 = value; }
        }

        public byte PSI2Payload { get; internal set; }

        ReadOnlyCollection<byte> m_pSI2;
        public ReadOnlyCollection<byte> PSI2
        {
            get
            {
                if (m_pSI2 == null)
                {
                    m_pSI2 = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_pSI2;
            }
            internal set { m_pSI2 = value; }
        }

        public byte PSI14Payload { get; internal set; }

        ReadOnlyCollection<byte> m_pSI14;
        public ReadOnlyCollection<byte> PSI14
        {
            get
            {
                if (m_pSI14 == null)
                {
                    m_pSI14 = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_pSI14;
            }
            internal set { m_pSI14 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PSI1Payload = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((PSI1Payload) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_PSI1 = new List<byte>(255);
                for (int i_PSI1 = 0; i_PSI1 < 255 && cursor.BitsLeft > 7; i_PSI1++)
                {
                    tmp_PSI1.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                PSI1 = new ReadOnlyCollection<byte>(tmp_PSI1);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
            PSI2Payload = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((PSI2Payload) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_PSI2 = new List<byte>(255);
                for (int i_PSI2 = 0; i_PSI2 < 255 && cursor.BitsLeft > 7; i_PSI2++)
                {
                    tmp_PSI2.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                PSI2 = new ReadOnlyCollection<byte>(tmp_PSI2);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
            PSI14Payload = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // push the bit limit
            cursor.PushBitLimit((int)((PSI14Payload) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_PSI14 = new List<byte>(255);
                for (int i_PSI14 = 0; i_PSI14 < 255 && cursor.BitsLeft > 7; i_PSI14++)
                {
                    tmp_PSI14.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                PSI14 = new ReadOnlyCollection<byte>(tmp_PSI14);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
