using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeF_TPICH_InfoOtherCell
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagreleaseIndicator
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeF_TPICH_Information Optionalf_tpich_Information { get; internal set; }
        public IeF_TPICH_InfoOtherCell.TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePrimaryCPICH_Info _primaryCPICH_Info = new IePrimaryCPICH_Info();
            _primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = _primaryCPICH_Info;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeF_TPICH_Information _Optionalf_tpich_Information = new IeF_TPICH_Information();
                    _Optionalf_tpich_Information.Decode(frame, cursor, context);
                    this.Optionalf_tpich_Information = _Optionalf_tpich_Information;
                    break;
                case 1:
                    IeF_TPICH_InfoOtherCell.TagreleaseIndicator _OptionalreleaseIndicator = new IeF_TPICH_InfoOtherCell.TagreleaseIndicator();
                    _OptionalreleaseIndicator.Decode(frame, cursor, context);
                    this.OptionalreleaseIndicator = _OptionalreleaseIndicator;
                    break;
            }
        }
    }
}
