using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSGCellInfo
    {
        public byte _choice_2 { get; internal set; }
        public IeCSGCellInfo.Tagfdd Optionalfdd { get; internal set; }
        public IeCSGCellInfo.Tagtdd Optionaltdd { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    {
                        var obj1 = new IeCSGCellInfo.Tagfdd();
                        obj1.Decode(frame, cursor, context);
                        Optionalfdd = obj1;
                    }
                    break;
                case 1:
                    {
                        var obj2 = new IeCSGCellInfo.Tagtdd();
                        obj2.Decode(frame, cursor, context);
                        Optionaltdd = obj2;
                    }
                    break;
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IePrimaryCPICH_Info startPSC { get; internal set; }
            public UInt16 numberOfPSCs { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    var obj0 = new IePrimaryCPICH_Info();
                    obj0.Decode(frame, cursor, context);
                    startPSC = obj0;
                }
                {
                    var value1 = (UInt16)(Convert.ToUInt16(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)) + 1);
                    numberOfPSCs = value1;
                }

            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }
    }
}
