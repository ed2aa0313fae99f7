namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeRRCConnectionRelease_CCCH_r4_IEs 
    {
        public IeRRCConnectionRelease_r4_IEs rrcConnectionRelease {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            IeRRCConnectionRelease_r4_IEs _rrcConnectionRelease = new IeRRCConnectionRelease_r4_IEs();
            _rrcConnectionRelease.Decode( frame, cursor, context );
            rrcConnectionRelease = _rrcConnectionRelease;
        }
    }
}
