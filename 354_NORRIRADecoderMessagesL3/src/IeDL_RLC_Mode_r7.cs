 using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RLC_Mode_r7
    {
        public byte _choice_2 { get; internal set; }
        public IeDL_AM_RLC_Mode_r7 Optionaldl_AM_RLC_Mode { get; internal set; }
        public IeDL_UM_RLC_Mode_r6 Optionaldl_UM_RLC_Mode { get; internal set; }
        public IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
            switch (this._choice_2)
            {
                case 0:
                    IeDL_AM_RLC_Mode_r7 optionaldl_AM_RLC_Mode = new IeDL_AM_RLC_Mode_r7();
                    optionaldl_AM_RLC_Mode.Decode(frame, cursor, context);
                    Optionaldl_AM_RLC_Mode = optionaldl_AM_RLC_Mode;
                    break;
                case 1:
                    IeDL_UM_RLC_Mode_r6 optionaldl_UM_RLC_Mode = new IeDL_UM_RLC_Mode_r6();
                    optionaldl_UM_RLC_Mode.Decode(frame, cursor, context);
                    Optionaldl_UM_RLC_Mode = optionaldl_UM_RLC_Mode;
                    break;
                case 2:
                    IeDL_TM_RLC_Mode optionaldl_TM_RLC_Mode = new IeDL_TM_RLC_Mode();
                    optionaldl_TM_RLC_Mode.Decode(frame, cursor, context);
                    Optionaldl_TM_RLC_Mode = optionaldl_TM_RLC_Mode;
                    break;
            }
        }
    }
}
