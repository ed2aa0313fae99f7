using System;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_CCCH_r3_IEs
    {
        public IeU_RNTI u_RNTI { get; internal set; }
    

        public IeRRCConnectionRelease_r3_IEs rrcConnectionRelease { get; internal set; }
    

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeU_RNTI u_RNTI = new IeU_RNTI();
            u_RNTI.Decode(frame, cursor, context);
            this.u_RNTI = u_RNTI;
            IeRRCConnectionRelease_r3_IEs rrcConnectionRelease = new IeRRCConnectionRelease_r3_IEs();
            rrcConnectionRelease.Decode(frame, cursor, context);
            this.rrcConnectionRelease = rrcConnectionRelease;
        }
    }
}
