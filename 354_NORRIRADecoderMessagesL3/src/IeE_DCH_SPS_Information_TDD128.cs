using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeE_DCH_SPS_Information_TDD128
    {
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeE_DCH_SPS_NewOperation_TDD128 OptionalnewOperation { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            //decode the various components of the Choice elements.
            switch (_choice_2) {
                case 0:
                    Optionalcontinue_ = new Tagcontinue_();
                    Optionalcontinue_.Decode(frame, cursor, context);
                    break;
                case 1:
                    OptionalnewOperation = new IeE_DCH_SPS_NewOperation_TDD128();
                    OptionalnewOperation.Decode(frame, cursor, context);
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagcontinue_
        {
            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
}
