using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DL Pilot Pattern.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePilotPatternType
    {

        private uint m_PILOT_PATTERN = 0;
        public uint PILOT_PATTERN
        {
            get { return m_PILOT_PATTERN; }
            internal set { m_PILOT_PATTERN = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PILOT_PATTERN = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
