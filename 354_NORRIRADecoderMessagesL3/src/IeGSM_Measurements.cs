using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGSM_Measurements
    {
        #region Properties

        public byte gsm900 { get; internal set; }
        public byte dcs1800 { get; internal set; }
        public byte gsm1900 { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            gsm900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            dcs1800 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            gsm1900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

        #endregion

    }
}
