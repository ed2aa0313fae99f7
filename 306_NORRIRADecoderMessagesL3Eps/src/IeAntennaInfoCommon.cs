namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeAntennaInfoCommon
    {

        private byte bcm = default(byte);

        public byte antennaPortsCount
        {
            get
            {
                return this.bcm;
            }
            internal set
            {
                this.bcm = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.antennaPortsCount = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
