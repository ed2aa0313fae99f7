using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// <CSREF Name="_Toc401592560" />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTupSignalStrengthValue8Bit
    {
        private byte res;
        private byte signalStrength;

        /// <summary>Width: 1.</summary>
        public byte Res
        {
            get { return this.res; }
            internal set { this.res = value; }
        }

        public byte SignalStrength
        {
            get { return this.signalStrength; }
            internal set { this.signalStrength = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Res = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SignalStrength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
