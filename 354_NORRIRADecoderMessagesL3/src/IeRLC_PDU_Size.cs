namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_PDU_Size
    {
        public IeOctetModeRLC_SizeInfoType1 containedType
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeOctetModeRLC_SizeInfoType1 tmpcontainedType = new IeOctetModeRLC_SizeInfoType1();
            tmpcontainedType.Decode(frame, cursor, context);
            this.containedType = tmpcontainedType;
        }

        // ---------

    }
}
