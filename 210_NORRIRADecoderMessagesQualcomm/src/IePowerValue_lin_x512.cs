using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommPowerValue_lin_x512
    {
        private ushort rawValue = 0;
        public ushort raw
        {
            get { return rawValue; }
            internal set { rawValue = value; }
        }

        private byte valid = 0;
        public byte isValid
        {
            get { return valid; }
            internal set { valid = value; }
        }

        private int dBTimes10000 = 0;
        public int dB_x10000
        {
            get { return dBTimes10000; }
            internal set { dBTimes10000 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            raw = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (raw == 0)
            {
                isValid = 0;
                dB_x10000 = 0;
            }
            else
            {
                isValid = 1;
                dB_x10000 = (int)(100000.0 * Math.Log10((double)raw / (double)512));
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCmCallEvent_EndParams_GW_CS
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
