using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDynamicArfcnMapping
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class DynamicArfcnMappingElement
        {
            public Byte GSM_Band { get; internal set; }
            public UInt16 ARFCN_FIRST { get; internal set; }
            public UInt16 BAND_OFFSET { get; internal set; }
            public Byte ARFCN_RANGE { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GSM_Band = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.ARFCN_FIRST = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                this.BAND_OFFSET = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                this.ARFCN_RANGE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
        }
        public Byte Length { get; internal set; }
        private ReadOnlyCollection<DynamicArfcnMappingElement> m_dynamicArfcnMapping;
        public ReadOnlyCollection<DynamicArfcnMappingElement> DynamicArfcnMapping
        {
            get
            {
                if (m_dynamicArfcnMapping == null)
                {
                    m_dynamicArfcnMapping = new ReadOnlyCollection<DynamicArfcnMappingElement>(new List<DynamicArfcnMappingElement>());
                }
                return m_dynamicArfcnMapping;
            }
            internal set
            {
                m_dynamicArfcnMapping = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                var localdynamicArfcnMapping = new List<DynamicArfcnMappingElement>(64);
                for (var i = 0; (i < 64) && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++)
                {
                    var part = new DynamicArfcnMappingElement();
                    part.Decode(frame, cursor, context);
                    localdynamicArfcnMapping.Add(part);
                }
                this.DynamicArfcnMapping = new ReadOnlyCollection<DynamicArfcnMappingElement>(localdynamicArfcnMapping);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
