namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedCellInfo_vb50ext
    {
        public byte _choice_2 { get; internal set; }

        public IeLoggedEUTRACellInfo_vb50ext OptionalloggedEUTRACellInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = 0;

            switch (_choice_2)
            {
                case 0:
                    var optionalloggedEUTRACellInfo = new IeLoggedEUTRACellInfo_vb50ext();
                    optionalloggedEUTRACellInfo.Decode(frame, cursor, context);
                    OptionalloggedEUTRACellInfo = optionalloggedEUTRACellInfo;
                    break;
            }
        }
    }
}
