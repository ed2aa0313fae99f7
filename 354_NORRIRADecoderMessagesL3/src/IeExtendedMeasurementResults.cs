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
    public class IeExtendedMeasurementResults
    {
        public Byte SC { get; internal set; }
        public Byte DTX { get; internal set; }
        private ReadOnlyCollection<Byte> m_rxLevList;
        public ReadOnlyCollection<Byte> RxLevList
        {
            get
            {
                if (m_rxLevList == null)
                {
                    m_rxLevList = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m_rxLevList;
            }
            internal set
            {
                m_rxLevList = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SC = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DTX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var localrxLevList = new List<Byte>(21);
            for (var i = 0; i < 21; i++)
            {
                localrxLevList.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            }
            this.RxLevList = new ReadOnlyCollection<Byte>(localrxLevList);
        }
    }
}
