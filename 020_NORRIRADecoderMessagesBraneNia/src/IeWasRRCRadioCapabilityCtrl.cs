using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWasRRCRadioCapabilityCtrl
    {
        private IeCCResultCodeIE _Optionalresult;
        private IeCCDefaultSetting _OptionaldefSetting;
        private IeCCWcdmaHspaCapabilityParameters _Optionalcurr;
        private IeCCWcdmaHspaCapabilityParameters _Optionalhw;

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

        public IeCCWcdmaHspaCapabilityParameters Optionalcurr
        {
            get { return _Optionalcurr; }
            internal set { _Optionalcurr = value; }
        }

        public IeCCWcdmaHspaCapabilityParameters Optionalhw
        {
            get { return _Optionalhw; }
            internal set { _Optionalhw = value; }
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
                else if (Optionalcurr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    IeCCWcdmaHspaCapabilityParameters _tmpOptionalcurr = new IeCCWcdmaHspaCapabilityParameters();_tmpOptionalcurr.Decode(frame, cursor, context);
                    Optionalcurr = _tmpOptionalcurr;
                }
                else if (Optionalhw == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeCCWcdmaHspaCapabilityParameters _tmpOptionalhw = new IeCCWcdmaHspaCapabilityParameters();_tmpOptionalhw.Decode(frame, cursor, context);
                    Optionalhw = _tmpOptionalhw;
                }
                else
                    End = true;
            }
        }
    }
}
