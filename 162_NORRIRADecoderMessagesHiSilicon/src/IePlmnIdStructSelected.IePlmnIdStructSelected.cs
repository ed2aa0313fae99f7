using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePlmnIdStructSelected
    {
        private ReadOnlyCollection<byte> m_galsarenDigit;
        private byte m_mncCount;
        private ReadOnlyCollection<byte> m_optionalMncDigit;
        public ReadOnlyCollection<byte> GalsarenDigit
        {
            get
            {
                if (m_galsarenDigit == null)
                { m_galsarenDigit = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_galsarenDigit;
            }
            internal set
            {
                m_galsarenDigit = value;
            }
        }
        public byte MNCCount
        {
            get
            {
                return m_mncCount;
            }
            internal set
            {
                m_mncCount = value;
            }
        }
        public ReadOnlyCollection<byte> OptionalMncDigit
        {
            get
            {
                return m_optionalMncDigit;
            }
            internal set
            {
                m_optionalMncDigit = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> galsarenDigits = new List<byte>(3);
            for (int index = 0; index < 3; index++)
            {
                galsarenDigits.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            
            GalsarenDigit = new ReadOnlyCollection<byte>(galsarenDigits);
            
            MNCCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            
            if (MNCCount >= 4 || MNCCount <= 0)
            {
                cursor.Move(24);
            }
            else
            {
                int capacity = MNCCount > 256 ? 256 : MNCCount;
                List<byte> mncDigits = new List<byte>(capacity);
                for (int index = 0; index < 256 && index < MNCCount; index++)
                {
                    mncDigits.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                }
                OptionalMncDigit = new ReadOnlyCollection<byte>(mncDigits);
                if (MNCCount == 2)
                {
                    cursor.Move(8);
                }
                else if (MNCCount == 1)
                {
                    cursor.Move(16);
                }
            }
            cursor.Move(8);
        }
    }
}
