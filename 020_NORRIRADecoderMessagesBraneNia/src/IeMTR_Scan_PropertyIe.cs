using System;
using System.Reflection;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMTR_Scan_PropertyIe
    {
        private byte m_IeiLength;

        public byte IeiLength { get { return m_IeiLength; } internal set { m_IeiLength = value; } }

        private byte m_PropertyType;

        public byte PropertyType { get { return m_PropertyType; } internal set { m_PropertyType = value; } }

        private uint m_ScanningPropertyValue;

        public uint ScanningPropertyValue { get { return m_ScanningPropertyValue; } internal set { m_ScanningPropertyValue = value; } }

        private IeAsciiString_8bit m_PropertyInfo;

        public IeAsciiString_8bit PropertyInfo { get { return m_PropertyInfo; } internal set { m_PropertyInfo = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            m_IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_PropertyType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            m_ScanningPropertyValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            IeAsciiString_8bit lPropertyInfo = new IeAsciiString_8bit();
            lPropertyInfo.Decode(frame, cursor, context, (ushort)(byte)(m_IeiLength - 5));
            m_PropertyInfo = lPropertyInfo;
        }

        public IeMTR_Scan_PropertyIe()
        {
        }
    }
}
