using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRatscch_CMI_PHASE_REQ
    {
        private byte _cmip;

        public byte CMIP { get { return _cmip; } internal set { _cmip = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context, byte cmip)
        {
            this.CMIP = cmip;
        }
    }
}
