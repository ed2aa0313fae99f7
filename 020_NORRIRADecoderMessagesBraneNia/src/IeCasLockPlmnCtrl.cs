using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCasLockPlmnCtrl
    {

        private IeCCResultCodeIE _Optionalresult;

        public IeCCResultCodeIE Optionalresult
        {
            get { return _Optionalresult; }
            internal set { _Optionalresult = value; }
        }

        private IeCCDefaultSetting _OptionaldefSetting;

        public IeCCDefaultSetting OptionaldefSetting
        {
            get { return _OptionaldefSetting; }
            internal set { _OptionaldefSetting = value; }
        }

        private IeTvpPlmnIdentity _OptionaltvpPlmn;

        public IeTvpPlmnIdentity OptionaltvpPlmn
        {
            get { return _OptionaltvpPlmn; }
            internal set { _OptionaltvpPlmn = value; }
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
                else if (OptionaltvpPlmn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeTvpPlmnIdentity _tmpOptionaltvpPlmn = new IeTvpPlmnIdentity();_tmpOptionaltvpPlmn.Decode(frame, cursor, context);
                    OptionaltvpPlmn = _tmpOptionaltvpPlmn;
                }
                else
                    End = true;
            }
        }
    }
}
