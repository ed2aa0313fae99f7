using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ChannelRequirement
    {
        public byte _choice_2 { get; internal set; }

        public IeUL_DPCH_Info Optionalul_DPCH_Info { get; internal set; }

        public IeCPCH_SetInfo Optionaldummy { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                case 0:
                    {
                        var Optionalul_DPCH_Info_1 = new IeUL_DPCH_Info();
                        Optionalul_DPCH_Info_1.Decode(frame, cursor, context);
                        Optionalul_DPCH_Info = Optionalul_DPCH_Info_1;
                        break;
                    }

                case 1:
                    {
                        var Optionaldummy_1 = new IeCPCH_SetInfo();
                        Optionaldummy_1.Decode(frame, cursor, context);
                        Optionaldummy = Optionaldummy_1;
                        break;
                    }
            }
        }

    }
}
