using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeDL_RLC_Mode
    {
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagdl_UM_RLC_Mode
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeDL_AM_RLC_Mode Optionaldl_AM_RLC_Mode
        {
            get;
            internal set;
        }

        public Tagdl_UM_RLC_Mode Optionaldl_UM_RLC_Mode
        {
            get;
            internal set;
        }

        public IeDL_TM_RLC_Mode Optionaldl_TM_RLC_Mode
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 2);
            switch(_choice_2)
            {
                case 0:
                {
                    IeDL_AM_RLC_Mode Optionaldl_AM_RLC_ModeTmp = new IeDL_AM_RLC_Mode();
                    Optionaldl_AM_RLC_ModeTmp.Decode(frame, cursor, context); 
                    Optionaldl_AM_RLC_Mode = Optionaldl_AM_RLC_ModeTmp;
                }
                    break;
                case 1:
                {
                    Tagdl_UM_RLC_Mode Optionaldl_UM_RLC_ModeTmp = new Tagdl_UM_RLC_Mode();
                    Optionaldl_UM_RLC_ModeTmp.Decode(frame, cursor, context); 
                    Optionaldl_UM_RLC_Mode = Optionaldl_UM_RLC_ModeTmp;
                }
                    break;
                case 2:
                {
                    IeDL_TM_RLC_Mode Optionaldl_TM_RLC_ModeTmp = new IeDL_TM_RLC_Mode();
                    Optionaldl_TM_RLC_ModeTmp.Decode(frame, cursor, context); 
                    Optionaldl_TM_RLC_Mode = Optionaldl_TM_RLC_ModeTmp;
                }
                    break;
                default:
                    break;
            }
        }
    }
}
