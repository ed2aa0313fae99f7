using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// 6.2.3.2 CSI-ProcessId
    /// <summary> The IE CSI-ProcessId indicates the identity of the CSI process.
    /// --ASN1START
    /// CSI-ProcessId-r11 ::= INTEGER (1..4)
    /// -- ASN1STOP </summary>

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_ProcessId_r11
    {
        byte csI_ProcessId_r11;

        public byte CSI_ProcessId_r11
        {
            get
            {
                return csI_ProcessId_r11;
            }
            internal set
            {
                csI_ProcessId_r11 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CSI_ProcessId_r11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        }
    }
}
