namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_InformationLists
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeRL_AdditionInfoList Optionalrl_AdditionInfoList
        {
            get;
            internal set;
        }

        public IeRL_RemovalInformationList OptionalrL_RemovalInformationList
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _tmp_bitmap = new IeAsn1OptionalBitmap();
            _tmp_bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = _tmp_bitmap;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRL_AdditionInfoList _tmp;
                _tmp = new IeRL_AdditionInfoList();
                _tmp.Decode(frame, cursor, context);
                Optionalrl_AdditionInfoList = _tmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRL_RemovalInformationList _tmp;
                _tmp = new IeRL_RemovalInformationList();
                _tmp.Decode(frame, cursor, context);
                OptionalrL_RemovalInformationList = _tmp;
            }
        }
    }
}
