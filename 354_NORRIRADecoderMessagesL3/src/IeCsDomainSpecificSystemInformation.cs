using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCsDomainSpecificSystemInformation
    {
        public TagDATA OptionalDATA { get; internal set; }
        public IeDummyIE OptionalNotEnoughData { get; internal set; }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagDATA
        {
            public IeT3212 T3212 { get; internal set; }
            public byte ATT { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var obj_T3212 = new IeT3212();
                obj_T3212.Decode(frame, cursor, context);
                T3212 = obj_T3212;
                cursor.Move(7);
                ATT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft >= 16) {
                var tagObj = new TagDATA();
                tagObj.Decode(frame, cursor, context);
                OptionalDATA = tagObj;
                return;
            }
            var dummyObj = new IeDummyIE();
            dummyObj.Decode(frame, cursor, context);
            OptionalNotEnoughData = dummyObj;
        }
    }

}
