using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonTransChTFS
    {
        public byte _choice_2 { get; internal set; }
        public IeCommonDynamicTF_InfoList Optionaltti10 { get; internal set; }
        public IeCommonDynamicTF_InfoList Optionaltti20 { get; internal set; }
        public IeCommonDynamicTF_InfoList Optionaltti40 { get; internal set; }
        public IeCommonDynamicTF_InfoList Optionaltti80 { get; internal set; }
        public IeCommonDynamicTF_InfoList_DynamicTTI Optionaldynamic { get; internal set; }
        public IeSemistaticTF_Information semistaticTF_Information { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeCommonDynamicTF_InfoList();
                        obj1.Decode(frame, cursor, context);
                        Optionaltti10 = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeCommonDynamicTF_InfoList();
                        obj2.Decode(frame, cursor, context);
                        Optionaltti20 = obj2;
                    }
                    break;
                case 2:
                    {
                        var obj3 = new IeCommonDynamicTF_InfoList();
                        obj3.Decode(frame, cursor, context);
                        Optionaltti40 = obj3;
                    }
                    break;
                case 3:
                    {
                        var obj4 = new IeCommonDynamicTF_InfoList();
                        obj4.Decode(frame, cursor, context);
                        Optionaltti80 = obj4;
                    }
                    break;
                case 4:
                    {
                        var obj5 = new IeCommonDynamicTF_InfoList_DynamicTTI();
                        obj5.Decode(frame, cursor, context);
                        Optionaldynamic = obj5;
                    }
                    break;
            }
            {
                var obj6 = new IeSemistaticTF_Information();
                obj6.Decode(frame, cursor, context);
                semistaticTF_Information = obj6;
            }

        }
    }
}
