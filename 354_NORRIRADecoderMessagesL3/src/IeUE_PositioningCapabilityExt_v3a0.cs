namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_PositioningCapabilityExt_v3a0
    {
        public IeDummyIE validity_CellPCH_UraPCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var validity_CellPCH_UraPCH = new IeDummyIE();
            validity_CellPCH_UraPCH.Decode(frame, cursor, context);
            this.validity_CellPCH_UraPCH = validity_CellPCH_UraPCH;
        }
    }
}
