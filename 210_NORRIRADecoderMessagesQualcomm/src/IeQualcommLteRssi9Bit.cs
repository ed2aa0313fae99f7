namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteRssi9Bit
    {
        private ushort rawRssi;

        public ushort RawRssi
        {
            get
            {
                return this.rawRssi;
            }

            internal set
            {
                this.rawRssi = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RawRssi = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
        }

        public double? OptionalValuedB
        {
            get
            {
                double valueDb = -140.0 + (double) this.RawRssi * 0.5;
                if (valueDb >= -140.0 && valueDb <= -44.0)
                {
                    return valueDb;
                }

                return null;
            }
        }
    }
}
