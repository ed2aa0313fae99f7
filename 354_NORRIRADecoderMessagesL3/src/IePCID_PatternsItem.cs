using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePCID_PatternsItem
    {
        public byte PCID_Pattern_Length
        {
            get;
            internal set;
        }
        public IeVariableBitField PCID_Pattern
        {
            get;
            internal set;
        }
        public byte PCID_Pattern_Sense
        {
            get;
            internal set;
        }
        public IeDummyIE OptionalAllIdsMatchingPattern
        {
            get;
            internal set;
        }
        public IeDummyIE OptionalNoIdsMatchingPattern
        {
            get;
            internal set;
        }

        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PCID_Pattern_Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
            IeVariableBitField tPCID_Pattern = new IeVariableBitField();
            tPCID_Pattern.Decode(frame, cursor, context, (uint)(PCID_Pattern_Length + 1));
            PCID_Pattern = tPCID_Pattern;
            
            PCID_Pattern_Sense = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (PCID_Pattern_Sense == 0)
            {
                IeDummyIE tAllIdsMatchingPattern = new IeDummyIE();
                tAllIdsMatchingPattern.Decode(frame, cursor, context);
                OptionalAllIdsMatchingPattern = tAllIdsMatchingPattern;
            }
            else
            {
                IeDummyIE tNoIdsMatchingPattern = new IeDummyIE();
                tNoIdsMatchingPattern.Decode(frame, cursor, context);
                OptionalNoIdsMatchingPattern = tNoIdsMatchingPattern;
            }
        }
    }
}
