namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIMSI_DS_41
    {
        public byte _OctetStringSize_IMSI_DS_41 { get; internal set; }

        private ReadOnlyCollection<byte> m__OctetStringArray_IMSI_DS_41;

        public ReadOnlyCollection<byte> _OctetStringArray_IMSI_DS_41
        {
            get
            {
                if (m__OctetStringArray_IMSI_DS_41 == null)
                {
                    m__OctetStringArray_IMSI_DS_41 = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return m__OctetStringArray_IMSI_DS_41;
            }

            internal set
            {
                m__OctetStringArray_IMSI_DS_41 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _OctetStringSize_IMSI_DS_41 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 5);

                var capacity_OctetStringArray_IMSI_DS_41 = _OctetStringSize_IMSI_DS_41 <= 7 ? _OctetStringSize_IMSI_DS_41 : 7;

            var temp_OctetStringArray_IMSI_DS_41 = new List<byte>(capacity_OctetStringArray_IMSI_DS_41);
            for (var i = 0; i < 7 && i < _OctetStringSize_IMSI_DS_41; i++)
            {
                var element_OctetStringArray_IMSI_DS_41 = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                temp_OctetStringArray_IMSI_DS_41.Add(element_OctetStringArray_IMSI_DS_41);
            }

            _OctetStringArray_IMSI_DS_41 = new ReadOnlyCollection<byte>(temp_OctetStringArray_IMSI_DS_41);
        }
    }
}
