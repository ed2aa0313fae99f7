using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DL_Mode
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagul_and_dl
        {
            public UL_CompressedModeMethod ul
            {
                get;
                internal set;
            }
            public DL_CompressedModeMethod dl
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ul = (UL_CompressedModeMethod)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                dl = (DL_CompressedModeMethod)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        public byte _choice_2
        {
            get;
            internal set;
        }
        public UL_CompressedModeMethod? Optionalul
        {
            get;
            internal set;
        }
        public DL_CompressedModeMethod? Optionaldl
        {
            get;
            internal set;
        }
        public Tagul_and_dl Optionalul_and_dl
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
            case 0:
                {
                    Optionalul = (UL_CompressedModeMethod)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
                }
            case 1:
                {
                    Optionaldl = (DL_CompressedModeMethod)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    break;
                }
            case 2:
                {
                    Optionalul_and_dl = new Tagul_and_dl();
                    Optionalul_and_dl.Decode(frame, cursor, context);
                    break;
                }
            }
        }
    }
}
