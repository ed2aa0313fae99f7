using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Using Directives

    #endregion

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_QualMin_r9
    {
        public sbyte Q_QualMin_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Q_QualMin_r9 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) - 34);
        }
    }
}
