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
    public class IePucchTpcConfigurationPart2
    {
        private byte pucchTpcIndex;
        private ushort pucchTpcRnti;

        public byte PucchTpcIndex
        {
            get
            {
                return this.pucchTpcIndex;
            }

            internal set
            {
                this.pucchTpcIndex = value;
            }
        }

        public ushort PucchTpcRnti
        {
            get
            {
                return this.pucchTpcRnti;
            }

            internal set
            {
                this.pucchTpcRnti = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PucchTpcIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (this.PucchTpcIndex < 1 || this.PucchTpcIndex > 31)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("ǠǓǝ", 48787), (object) this.PucchTpcIndex, gnga8s.qfuvok("ƤǎǟǒǟǌǎƢ", 511), cursor.BitPosition - 5, cursor.BitPosition - 1);
            }

            cursor.Move(3);
            this.PucchTpcRnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        public IePucchTpcConfigurationPart2()
        {
        }
    }
}
