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
    public class IeUL_RLC_Mode
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_AM_RLC_Mode Optionalul_AM_RLC_Mode { get; internal set; }
        public IeUL_UM_RLC_Mode Optionalul_UM_RLC_Mode { get; internal set; }
        public IeUL_TM_RLC_Mode Optionalul_TM_RLC_Mode { get; internal set; }
        public Tagspare Optionalspare { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 2);
            switch (this._choice_2)
            {
                case 0:
                    IeUL_AM_RLC_Mode optionalul_AM_RLC_Mode = new IeUL_AM_RLC_Mode();
                    optionalul_AM_RLC_Mode.Decode(frame, cursor, context);
                    Optionalul_AM_RLC_Mode = optionalul_AM_RLC_Mode;
                    break;
                case 1:
                    IeUL_UM_RLC_Mode optionalul_UM_RLC_Mode = new IeUL_UM_RLC_Mode();
                    optionalul_UM_RLC_Mode.Decode(frame, cursor, context);
                    Optionalul_UM_RLC_Mode = optionalul_UM_RLC_Mode;
                    break;
                case 2:
                    IeUL_TM_RLC_Mode optionalul_TM_RLC_Mode = new IeUL_TM_RLC_Mode();
                    optionalul_TM_RLC_Mode.Decode(frame, cursor, context);
                    Optionalul_TM_RLC_Mode = optionalul_TM_RLC_Mode;
                    break;
                case 3:
                    Tagspare optionalspare = new Tagspare();
                    optionalspare.Decode(frame, cursor, context);
                    Optionalspare = optionalspare;
                    break;
            }
        }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }


    }
}
