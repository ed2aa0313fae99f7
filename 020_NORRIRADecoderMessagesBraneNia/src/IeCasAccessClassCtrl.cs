using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCasAccessClassCtrl
    {
        private IeCCResultCodeIE _Optionalresult;
        private IeCCDefaultSetting _OptionaldefSetting;
        private IeTvpAccessClass _OptionaltvpAccessClass;

        public IeCCResultCodeIE Optionalresult
        {
            get { return _Optionalresult; }
            internal set { _Optionalresult = value; }
        }

        public IeCCDefaultSetting OptionaldefSetting
        {
            get { return _OptionaldefSetting; }
            internal set { _OptionaldefSetting = value; }
        }

        public IeTvpAccessClass OptionaltvpAccessClass
        {
            get { return _OptionaltvpAccessClass; }
            internal set { _OptionaltvpAccessClass = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Boolean End = false;
            for (;!End;)
            {
                if (Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF1))
                {
                    IeCCResultCodeIE _tmpIeCCResultCodeIE = new IeCCResultCodeIE();_tmpIeCCResultCodeIE.Decode(frame, cursor, context);
                    Optionalresult = _tmpIeCCResultCodeIE;
                }
                else if (OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xF0))
                {
                    IeCCDefaultSetting _tmpOptionaldefSetting = new IeCCDefaultSetting();_tmpOptionaldefSetting.Decode(frame, cursor, context);
                    OptionaldefSetting = _tmpOptionaldefSetting;
                }
                else if (OptionaltvpAccessClass == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeTvpAccessClass _tmpOptionaltvpAccessClass = new IeTvpAccessClass();_tmpOptionaltvpAccessClass.Decode(frame, cursor, context);
                    OptionaltvpAccessClass = _tmpOptionaltvpAccessClass;
                }
                else
                    End = true;
            }
        }
    }
}
