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
    public class IeCnCommonGsmMapNasSystemInformation
    {
        public TagDATA OptionalDATA { get; internal set; }
        public IeDummyIE OptionalNotEnoughData { get; internal set; }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagDATA
        {
            public ushort LAC { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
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
