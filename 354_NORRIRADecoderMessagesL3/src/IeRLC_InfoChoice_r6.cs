namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// RLC info[edit | edit source]Modify description
    /// Information element
    /// IE name	RLC info
    /// IE type and refer-ence	Choice from ASN.1
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_InfoChoice_r6
    {
        public byte _choice_2 {get; internal set;}
        public NORRIRA.Decoder.Messages.L3.IeRLC_Info_r6 Optionalrlc_Info {get; internal set;} //Presence:O Opentype:MP
        public NORRIRA.Decoder.Messages.L3.IeRB_Identity Optionalsame_as_RB {get; internal set;} //Presence:O Opentype:MP
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch(_choice_2)
            {
                case 0:
                    NORRIRA.Decoder.Messages.L3.IeRLC_Info_r6 Temprlc_Info = new NORRIRA.Decoder.Messages.L3.IeRLC_Info_r6();
                    Temprlc_Info.Decode(frame, cursor, context);
                    Optionalrlc_Info = Temprlc_Info;
                    break;
                case 1:
                    NORRIRA.Decoder.Messages.L3.IeRB_Identity Tempsame_as_RB = new NORRIRA.Decoder.Messages.L3.IeRB_Identity();
                    Tempsame_as_RB.Decode(frame, cursor, context);
                    Optionalsame_as_RB = Tempsame_as_RB;
                    break;
                default:
                    break;
            }
        }
    }
}
