using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTDD_Config
    {
        byte m__subframeAssignment;
        byte m__specialSubframePatterns;
        public byte subframeAssignment
        {
            get
            {
                return m__subframeAssignment;
            }
            internal set
            {
                m__subframeAssignment = value;
            }
        }
        public byte specialSubframePatterns
        {
            get
            {
                return m__specialSubframePatterns;
            }
            internal set
            {
                m__specialSubframePatterns = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            subframeAssignment = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            specialSubframePatterns = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
