namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDL_CommonInformationPost
    {
        public IeDL_DPCH_InfoCommonPost dl_DPCH_InfoCommon { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDL_DPCH_InfoCommonPost dl_DPCH_InfoCommonLocal = new IeDL_DPCH_InfoCommonPost();
            dl_DPCH_InfoCommonLocal.Decode(frame, cursor, context);
            this.dl_DPCH_InfoCommon = dl_DPCH_InfoCommonLocal;
        }
    }
}
