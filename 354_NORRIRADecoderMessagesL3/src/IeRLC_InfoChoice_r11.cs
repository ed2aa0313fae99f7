namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeRLC_InfoChoice_r11
    {
        public byte _choice_2 { get; internal set; }
        public IeRLC_Info_r11 Optionalrlc_Info { get; internal set; }
        public IeRB_Identity Optionalsame_as_RB { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0: // rlc-Info
                    {
                        var value = new IeRLC_Info_r11();
                        value.Decode(frame, cursor, context);
                        Optionalrlc_Info = value;
                        break;
                    }

                case 1: // same-as-RB
                    {
                        var value = new IeRB_Identity();
                        value.Decode(frame, cursor, context);
                        Optionalsame_as_RB = value;
                        break;
                    }
            }
        }
    }
}
